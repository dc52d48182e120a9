/*
 * Registers the Navigation state with a LifetimeExternalControll lifetime and declares
 * CameraManagerModule as a dependency.
 */
using Daltalia.Cameras;
using Daltalia.DependencyInjection;

namespace Daltalia.ApplicationStates
{
	[ModuleDependency(typeof(CameraManagerModule))]
	public class NavigationStateModule : Module {
		public override void RegisterTypes(Container container) {
			container.RegisterType<ApplicationFSM.Navigation>(new LifetimeExternalControll());
		}
	}
}
