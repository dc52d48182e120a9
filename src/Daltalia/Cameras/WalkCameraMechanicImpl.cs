/*
 * Turns axis values into horizontal movement along the controller's logical facing, scaled by the
 * current speed and the frame time.
 */
using System;
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	public class WalkCameraMechanicImpl : InteractiveCameraMechanicImpl, WalkCameraMechanic
  {
    public override void MoveForwardBack(float value)
    {
      Vector3 forward = controller.LogicalRotation * Vector3.forward;
      // Drops the vertical part and renormalizes so pitch does not slow walking: facing 45° down
      // gives (0, -0.71, 0.71), which becomes (0, 0, 1).
      forward.y = 0.0f;
      forward.Normalize();
      
      Vector3 delta = forward * currentSpeed * value * Time.deltaTime;
      controller.Move(delta);
    }

    public override void MoveLeftRight(float value)
    {
      Vector3 right = controller.LogicalRotation * Vector3.right;
      right.y = 0.0f;
      right.Normalize();
      
      Vector3 delta = right * currentSpeed * value * Time.deltaTime;
      controller.Move(delta);
    }
  }
}
