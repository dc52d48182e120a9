using UnityEngine;

namespace Daltalia.Cameras
{
  public static class CameraHelpers
  {
    /// <summary>
    /// The angle in degrees that the rotation turns about the vertical axis.
    /// </summary>
    public static float Yaw(Quaternion rotation)
    {
      return rotation.eulerAngles.y;
    }
  }
}
