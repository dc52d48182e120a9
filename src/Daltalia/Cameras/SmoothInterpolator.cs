/*
 * Computes the next displayed camera pose by moving the real pose part of the way toward the
 * logical pose each frame.
 */
using UnityEngine;

using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  public interface SmoothInterpolator
  {
    Quaternion Interpolate (TransformController controller, out Vector3 position);
  }

  public class SmoothInterpolatorDefaultImpl : SmoothInterpolator
  {
    [Inject]
    protected readonly SmoothTransformController.Settings settings;
    private const float SmoothDelta = .02f;

    protected float TimeMultiplier
    {
      get
      {
        // Measures frame time against a 0.02 s reference: at 60 fps, 0.0167 / 0.02 gives about
        // 0.83, and any frame of 0.02 s or longer gives 1.
        return Mathf.Clamp01(Time.deltaTime / SmoothDelta);
      }
    }

    public virtual Quaternion Interpolate (TransformController controller, out Vector3 position)
    {
      float timeMultiplier = TimeMultiplier;
      // With the default smooth of 0.7 at 60 fps, t is about 0.83 × 0.3 = 0.25, so a quarter of
      // the remaining gap closes this frame; a smooth of 1 freezes the pose.
      position = Vector3.Lerp(controller.RealPosition, controller.LogicalPosition, timeMultiplier * (1.0f - settings.PositionSmooth)); 
      return Quaternion.Slerp(controller.RealRotation, controller.LogicalRotation, timeMultiplier * (1.0f - settings.RotationSmooth)); 
    }
  }
}
