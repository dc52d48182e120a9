using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// The top view (3D map) camera's module, which the map's state module comes after. The top view
  /// camera's own parts (its mechanic and input) have no implementation in the sources, so it
  /// registers none yet.
  /// </summary>
  [ModuleDependency(typeof(UnityCameraModule))]
  public class TopViewCameraModule : Module
  {
    public override void RegisterTypes(Container container)
    {
    }
  }
}
