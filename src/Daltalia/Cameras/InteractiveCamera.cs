namespace Daltalia.Cameras
{
  /// <summary>
  /// A camera that the visitor steers: the kinds of it (walk, fly) give their mechanic and filters the
  /// actions while the camera is active.
  /// </summary>
  public class InteractiveCamera : DaltaliaCameraImpl
  {
  }
}
