using UnityEngine;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Turns the camera about its target: a turn of the view turns the camera's position about the
  /// target as well, so that the target stays where it was in the view.
  /// </summary>
  public class OrbitViewTransformFilterImpl : TransformControllerFilterImpl, OrbitViewTransformFilter
  {
    public Vector3 Target { get; set; }

    public override void Rotate(Quaternion delta)
    {
      Orbit(delta);
      base.Rotate(delta);
    }

    /// <summary>
    /// The turn about the camera's own axis is the same turn about that axis through the target.
    /// </summary>
    public override void RotateLocal(Quaternion delta)
    {
      var rotation = LogicalRotation;
      Orbit(rotation * delta * Quaternion.Inverse(rotation));
      base.RotateLocal(delta);
    }

    private void Orbit(Quaternion turn)
    {
      var offset = LogicalPosition - Target;
      Move(turn * offset - offset);
    }
  }
}
