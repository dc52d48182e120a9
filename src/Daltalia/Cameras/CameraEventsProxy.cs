using System;
using UnityEngine;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Sits on the object of a Camera and relays the engine's render callbacks of that camera.
  /// </summary>
  public class CameraEventsProxy : MonoBehaviour
  {
    public event Action<Camera> OnPreCullEvent = delegate { };
    public event Action<Camera> OnPreRenderEvent = delegate { };
    public event Action<Camera> OnPostRenderEvent = delegate { };

    private void OnPreCull()
    {
      OnPreCullEvent(GetComponent<Camera>());
    }

    private void OnPreRender()
    {
      OnPreRenderEvent(GetComponent<Camera>());
    }

    private void OnPostRender()
    {
      OnPostRenderEvent(GetComponent<Camera>());
    }
  }
}
