using System;

namespace Daltalia.Cameras
{
  /// <summary>
  /// The base of the settings that a camera's settings holders give to the parts built for it
  /// (controllers, mechanics, filters).
  /// </summary>
  [Serializable]
  public abstract class CameraSettings
  {
  }
}
