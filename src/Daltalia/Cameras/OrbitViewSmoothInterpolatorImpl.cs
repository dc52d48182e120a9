using UnityEngine;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Eases the orbit view's camera round its target rather than straight across: the direction from the
  /// target turns and the distance changes by the smoothing's share each frame.
  /// </summary>
  public class OrbitViewSmoothInterpolatorImpl : SmoothInterpolatorDefaultImpl, OrbitViewSmoothInterpolator
  {
    public Vector3 Target { get; set; }

    public override Quaternion Interpolate(TransformController controller, out Vector3 position)
    {
      var share = TimeMultiplier * (1.0f - settings.PositionSmooth);
      var from = controller.RealPosition - Target;
      var to = controller.LogicalPosition - Target;
      var direction = Quaternion.Slerp(Quaternion.LookRotation(from), Quaternion.LookRotation(to), share);
      position = Target + direction * Vector3.forward * Mathf.Lerp(from.magnitude, to.magnitude, share);
      return Quaternion.Slerp(controller.RealRotation, controller.LogicalRotation, TimeMultiplier * (1.0f - settings.RotationSmooth));
    }
  }
}
