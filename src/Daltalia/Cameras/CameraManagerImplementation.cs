/*
 * Tracks a set of DaltaliaCamera objects and which one is active. Each camera's PreCull, PreRender
 * and PostRender callbacks are forwarded as manager-level events while that camera is registered.
 * The ActiveCamera setter keeps each camera's Active flag in line with the selection.
 */
using System;
using System.Collections.Generic;

namespace Daltalia.Cameras
{
  public class CameraManagerImplementation : CameraManager
  {
    /// <summary>
    /// Starting with an empty delegate means the handlers below can raise the event without a null
    /// check.
    /// </summary>
    public event Action<DaltaliaCamera> OnPreCull = delegate { };
    public event Action<DaltaliaCamera> OnPreRender = delegate { };
    public event Action<DaltaliaCamera> OnPostRender = delegate { };

    DaltaliaCamera activeCamera;
    readonly HashSet<DaltaliaCamera> cameras = new HashSet<DaltaliaCamera>();

    #region Camera Manager Implementation

    /// <summary>
    /// Gets or sets the active camera.
    /// Sets DaltaliaCamera.Active to true
    /// </summary>
    public DaltaliaCamera ActiveCamera
    {
      get { return activeCamera; }
      set
      {
        // Reassigning the current camera returns here, so its Active flag is not toggled off and
        // back on.
        if (activeCamera == value)
          return;

        var old = activeCamera;
        activeCamera = value;

        // Example: with A active, setting B gives A.Active = false, then B.Active = true. Setting
        // null only deactivates A.
        if (old != null)
          old.Active = false;

        if (activeCamera != null)
          activeCamera.Active = true;
      }
    }

    public IEnumerable<DaltaliaCamera> Cameras
    {
      get { return cameras; }
    }

    public void RegisterCamera(DaltaliaCamera camera)
    {
      // Add returns false for a camera that is already present, so a duplicate registration never
      // attaches the handlers twice.
      if (cameras.Add(camera))
      {
        camera.PreCull += OnPreCullHandler;
        camera.PreRender += OnPreRenderHandler;
        camera.PostRender += OnPostRenderHandler;
      }
    }

    public void UnregisterCamera(DaltaliaCamera camera)
    {
      // The handlers are detached only for cameras that were actually registered.
      if (cameras.Remove(camera))
      {
        camera.PreCull -= OnPreCullHandler;
        camera.PreRender -= OnPreRenderHandler;
        camera.PostRender -= OnPostRenderHandler;
      }
    }

    public void UnregisterAllCameras()
    {
      foreach (var camera in cameras)
      {
        camera.PreCull -= OnPreCullHandler;
        camera.PreRender -= OnPreRenderHandler;
        camera.PostRender -= OnPostRenderHandler;
      }
      // Clearing after the loop avoids modifying the set while it is being enumerated.
      cameras.Clear();
    }

    #endregion

    void OnPreCullHandler(DaltaliaCamera camera)
    {
      OnPreCull(camera);
    }
    void OnPreRenderHandler(DaltaliaCamera camera)
    {
      OnPreRender(camera);
    }
    void OnPostRenderHandler(DaltaliaCamera camera)
    {
      OnPostRender(camera);
    }
  }
}
