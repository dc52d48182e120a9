using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  [ModuleDependency(typeof(UnityCameraModule))]
  public class InteractiveCameraModule : Module
  {
    public override void RegisterTypes(Container container)
    {
      // The mechanic's default settings; a camera's settings holder may give others.
      container.RegisterType<InteractiveCameraMechanicImpl.Settings>();
    }
  }
}
