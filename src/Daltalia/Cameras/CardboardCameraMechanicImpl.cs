/*
 * Moves the cardboard camera along its own view axes, scaling input by speed and frame time so
 * that motion does not depend on frame rate.
 */
using Daltalia.ActionsSystem;
using UnityEngine;

namespace Daltalia.Cameras 
{
    [ActionHandler]
    public class CardboardCameraMechanicImpl : InteractiveCameraMechanicImpl, CardboardCameraMechanic
    {
        public override void MoveForwardBack(float value)
        {
            // LogicalRotation is the camera's full rotation, so looking up or down also moves the
            // rig vertically.
            controller.Move(controller.LogicalRotation * Vector3.forward * currentSpeed * value * Time.deltaTime);
        }

        public override void MoveLeftRight(float value)
        {
            controller.Move(controller.LogicalRotation * Vector3.right * currentSpeed * value * Time.deltaTime);
        }
    }
}
