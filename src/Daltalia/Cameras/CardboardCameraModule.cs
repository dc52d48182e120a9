/*
 * Registers the cardboard transform controller and the movement mechanic with the container, after
 * the camera manager and Unity camera modules.
 */
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras 
{
    [ModuleDependency(typeof(CameraManagerModule))]
    [ModuleDependency(typeof(UnityCameraModule))]
    public class CardboardCameraModule : Module 
    {
        public override void RegisterTypes(Container container) 
        {
            // The controller is registered under the interface with the cardboard tag and also as
            // its own concrete type, so both lookups resolve.
            container.RegisterType<TransformController, CardboardTransformController>(CardboardTransformController.Tag);
            container.RegisterType<CardboardTransformController>();

            container.RegisterType<InteractiveCameraMechanicImpl.Settings>();
            container.RegisterType<CardboardCameraMechanic, CardboardCameraMechanicImpl>();
        }
    }
}
