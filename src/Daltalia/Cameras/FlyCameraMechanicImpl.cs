using UnityEngine;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Flies where the camera looks: forward and back along the whole view direction, so looking up or
  /// down changes height too, and left, right, up and down along the view's own axes.
  /// </summary>
  public class FlyCameraMechanicImpl : InteractiveCameraMechanicImpl, FlyCameraMechanic
  {
    public override void MoveForwardBack(float value)
    {
      Move(Vector3.forward, value);
    }

    public override void MoveLeftRight(float value)
    {
      Move(Vector3.right, value);
    }

    public void MoveUpDown(float value)
    {
      Move(Vector3.up, value);
    }

    private void Move(Vector3 axis, float value)
    {
      controller.Move(controller.LogicalRotation * axis * currentSpeed * value * Time.deltaTime);
    }
  }
}
