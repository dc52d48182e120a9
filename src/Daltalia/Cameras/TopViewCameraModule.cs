using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// The top view (3D map) camera's parts, which the map's state module comes after: its mechanic, its
  /// settings and its mouse input.
  /// </summary>
  [ModuleDependency(typeof(UnityCameraModule))]
  public class TopViewCameraModule : Module
  {
    public override void RegisterTypes(Container container)
    {
      container.RegisterType<TopViewCameraMechanicImpl.Settings>();
      container.RegisterType<TopViewCameraMechanic, TopViewCameraMechanicImpl>();
      container.RegisterType<TopViewCameraInput, TopViewCameraInputImpl>();
    }
  }
}
