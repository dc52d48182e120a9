using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  [ModuleDependency(typeof(InteractiveCameraModule))]
  public class FlyCameraModule : Module
  {
    public override void RegisterTypes(Container container)
    {
      // The mechanic's settings are the interactive camera's.
      container.RegisterType<FlyCameraMechanic, FlyCameraMechanicImpl>();
    }
  }
}
