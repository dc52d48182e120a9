using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// The orbit view camera's parts: its mechanic with its settings and default limits, its filter and
  /// its smoothing.
  /// </summary>
  [ModuleDependency(typeof(UnityCameraModule))]
  public class OrbitViewCameraModule : Module
  {
    public override void RegisterTypes(Container container)
    {
      container.RegisterType<OrbitViewCameraMechanicImpl.Settings>();
      container.RegisterType<OrbitViewExternalSettings>();
      container.RegisterType<OrbitViewCameraMechanic, OrbitViewCameraMechanicImpl>();
      container.RegisterType<OrbitViewTransformFilter, OrbitViewTransformFilterImpl>();
      container.RegisterType<OrbitViewSmoothInterpolator, OrbitViewSmoothInterpolatorImpl>();
    }
  }
}
