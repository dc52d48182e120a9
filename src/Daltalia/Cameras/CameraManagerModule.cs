/*
 * Registers CameraManagerImplementation as the CameraManager service with a
 * LifetimeExternalControll lifetime.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
    public class CameraManagerModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<CameraManager, CameraManagerImplementation>(new LifetimeExternalControll());
        }
    }
}
