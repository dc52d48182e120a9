using System;
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Steers a camera through its TransformController: it moves at the current speed (the move speed,
  /// times FastFactor while MoveFast is on) and turns RotateSpeed degrees for each unit of input. Each
  /// kind of camera gives its own move directions.
  /// </summary>
  public abstract class InteractiveCameraMechanicImpl : InteractiveCameraMechanic
  {
    [Serializable]
    public class Settings : CameraSettings
    {
      public float MoveSpeed = 2f;
      public float FastFactor = 3f;
      public float MinMoveSpeed = 0.5f;
      public float MaxMoveSpeed = 10f;
      public float RotateSpeed = 3f;
    }

    [Inject]
    private readonly Settings settings;

    protected TransformController controller;
    protected float currentSpeed;
    private float moveSpeed;
    private bool fast;

    public TransformController Controller
    {
      set { controller = value; }
    }

    [AfterInject]
    private void Init()
    {
      moveSpeed = settings.MoveSpeed;
      UpdateSpeed();
    }

    public abstract void MoveForwardBack(float value);

    public abstract void MoveLeftRight(float value);

    /// <summary>
    /// Turns about the vertical axis; a positive value turns right.
    /// </summary>
    public void RotateLeftRight(float value)
    {
      controller.Rotate(Quaternion.AngleAxis(value * settings.RotateSpeed, Vector3.up));
    }

    /// <summary>
    /// Turns about the camera's own horizontal axis; a positive value looks up.
    /// </summary>
    public void RotateUpDown(float value)
    {
      controller.RotateLocal(Quaternion.AngleAxis(-value * settings.RotateSpeed, Vector3.right));
    }

    /// <summary>
    /// Scales the move speed: 0.1 (a wheel notch) makes it a tenth faster, within MinMoveSpeed and
    /// MaxMoveSpeed.
    /// </summary>
    public void ChangeMoveSpeed(float value)
    {
      moveSpeed = Mathf.Clamp(moveSpeed * (1f + value), settings.MinMoveSpeed, settings.MaxMoveSpeed);
      UpdateSpeed();
    }

    public void MoveFast(bool state)
    {
      fast = state;
      UpdateSpeed();
    }

    /// <summary>
    /// The base keeps no motion to drop when the camera is teleported.
    /// </summary>
    public virtual void OnTeleport(Vector3 position, Quaternion rotation)
    {
    }

    private void UpdateSpeed()
    {
      currentSpeed = fast ? moveSpeed * settings.FastFactor : moveSpeed;
    }
  }
}
