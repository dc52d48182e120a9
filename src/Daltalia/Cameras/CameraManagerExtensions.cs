namespace Daltalia.Cameras
{
  public static class CameraManagerExtensions
  {
    /// <summary>
    /// Switch the active DaltaliaCamera.
    /// When setSamePosition is true, the new camera will be placed on the current camera position.
    /// 
    /// When using this method, it is not necessary to manually set the ActiveCamera property.
    /// </summary>
    /// <param name="cameraManager">Camera manager.</param>
    /// <param name="camera">The new active camera</param> 
    /// <param name="setSamePosition">Whether the new camera takes over the current camera position.</param>
    public static void Switch(this CameraManager cameraManager, DaltaliaCamera camera, bool setSamePosition)
    {
      // The old camera is read before the setter replaces it, since its pose is needed below.
      DaltaliaCamera currentCamera = cameraManager.ActiveCamera;
      cameraManager.ActiveCamera = camera;
      // With no previous camera, the new camera keeps its own pose.
      if (setSamePosition && currentCamera != null)
      {
        camera.Teleport(currentCamera.Position, currentCamera.Rotation);
      }
    }

    /// <summary>
    /// Attempts to find a DaltaliaCamera with name. This method returns the first DaltaliaCamera with that name.
    /// </summary>
    /// <returns>The camera with name or <c>null</c>.</returns>
    /// <param name="cameraManager">Camera manager.</param>
    /// <param name="camName">Cam name.</param>
    public static DaltaliaCamera FindCameraByName(this CameraManager cameraManager, string camName)
    {
      // HashSet order is unspecified. When several cameras share a name, the one returned is not
      // fixed.
      foreach (var daltaliaCamera in cameraManager.Cameras)
      {
        if (daltaliaCamera.Name == camName)
        {
          return daltaliaCamera;
        }
      }
      return null;
    }
  }
}
