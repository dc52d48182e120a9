/*
 * Asset holding smoothing factors; its presence in a camera's settings list enables the smooth
 * transform controller.
 */
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.ActionsSystem;

namespace Daltalia.Cameras
{
  public class SmoothFilterSettings : CameraSettingsHolder
  {
    public SmoothTransformController.Settings smoothFilterSettings;

    public override CameraSettings GetSettings()
    {
      return smoothFilterSettings;
    }
  }
}
