/*
 * Registers ViveControllersManagerImpl as the shared ViveControllersManager singleton. The camera
 * manager module is a dependency because the implementation injects CameraManager.
 */
using Daltalia.Cameras;
using Daltalia.DependencyInjection;

namespace Daltalia.Vive
{
	[ModuleDependency(typeof(CameraManagerModule))]
	public class ViveControllersManagerModule : Module 
	{
		public override void RegisterTypes(Container container)
		{
			container.RegisterType<ViveControllersManager, ViveControllersManagerImpl>(new LifetimeSingleton());
		}
	}
}
