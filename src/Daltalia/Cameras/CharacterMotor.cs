using System;
using UnityEngine;
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// The walk camera's outermost filter: at each Update gravity speeds up the character's fall, which
  /// moves it through its CharacterController until a hit from below stands it on the ground; Jump gives
  /// a character on the ground the upward speed that reaches the jump height.
  /// </summary>
  [ActionHandler]
  public class CharacterMotor : TransformControllerFilterImpl, CharacterMotorControllerFilter
  {
    [Serializable]
    public class MovementSettings : CameraSettings
    {
      public float Gravity = 9.81f;
      public float MaxFallSpeed = 20f;
    }

    [Serializable]
    public class JumpingSettings : CameraSettings
    {
      public float Height = 1f;
    }

    [Inject]
    private readonly MovementSettings movement;

    [Inject]
    private readonly JumpingSettings jumping;

    [Inject]
    private readonly CharacterController characterController;

    private float verticalSpeed;
    private bool grounded;

    [ActionHandler]
    public void Jump(float state)
    {
      if (state > 0f && grounded)
        verticalSpeed = Mathf.Sqrt(2f * jumping.Height * movement.Gravity);
    }

    /// <summary>
    /// A hit from below stops the fall, a hit from above the rise.
    /// </summary>
    public void OnControllerColliderHit(ControllerColliderHit hit)
    {
      if (hit.normal.y > 0f)
      {
        grounded = true;
        verticalSpeed = Mathf.Max(verticalSpeed, 0f);
      }
      else if (hit.normal.y < 0f)
      {
        verticalSpeed = Mathf.Min(verticalSpeed, 0f);
      }
    }

    public void Update()
    {
      verticalSpeed = Mathf.Max(verticalSpeed - movement.Gravity * Time.deltaTime, -movement.MaxFallSpeed);
      grounded = false;
      characterController.Move(Vector3.up * verticalSpeed * Time.deltaTime);
    }
  }
}
