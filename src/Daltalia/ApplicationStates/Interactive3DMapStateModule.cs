/*
 * Registers the Interactive3DMap state with the container and declares TopViewCameraModule as a
 * dependency.
 */
using Daltalia.Cameras;
using Daltalia.DependencyInjection;

namespace Daltalia.ApplicationStates
{
	public partial class ApplicationFSM {
		[ModuleDependency(typeof(TopViewCameraModule))]
		public class Interactive3DMapStateModule : Module {
			public override void RegisterTypes(Container container) {
				container.RegisterType<ApplicationFSM.Interactive3DMap>();
			}
		}
	}
}
