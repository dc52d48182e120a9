/*
 * Binds ViveCameraMechanic to ViveCameraMechanicImpl and declares WalkCameraModule as a
 * dependency.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	[ModuleDependency(typeof(WalkCameraModule))]
	public class ViveCameraModule : Module {
		public override void RegisterTypes(Container container) {
			container.RegisterType<ViveCameraMechanic, ViveCameraMechanicImpl>();
		}
	}
}
