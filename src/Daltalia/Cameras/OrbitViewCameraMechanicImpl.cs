using System;
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Turns the orbit view's camera about its target and takes it nearer or farther, within the limits
  /// of its external settings. Its controller is the orbit view's filter, which turns the camera's
  /// position about the target with its view.
  /// </summary>
  public class OrbitViewCameraMechanicImpl : OrbitViewCameraMechanic
  {
    [Serializable]
    public class Settings : CameraSettings
    {
      /// <summary>
      /// Degrees for each unit of input.
      /// </summary>
      public float RotateSpeed = 3f;
      /// <summary>
      /// The share of the distance that a unit of input takes the camera nearer.
      /// </summary>
      public float ZoomSpeed = 1f;
    }

    [Inject]
    private readonly Settings settings;

    [Inject]
    private OrbitViewExternalSettings externalSettings;

    private TransformController controller;

    public TransformController Controller
    {
      set { controller = value; }
    }

    public Vector3 Target { get; set; }

    public OrbitViewExternalSettings ExternalSettings
    {
      get { return externalSettings; }
      set { externalSettings = value; }
    }

    /// <summary>
    /// Puts the camera at that distance from the target (within MinDistance and MaxDistance), on the
    /// same side of it.
    /// </summary>
    public void SetDistance(float distance)
    {
      var offset = controller.LogicalPosition - Target;
      distance = Mathf.Clamp(distance, externalSettings.MinDistance, externalSettings.MaxDistance);
      controller.Move(offset.normalized * distance - offset);
    }

    /// <summary>
    /// A positive value (the wheel turned forward) takes the camera nearer: 0.1 a tenth of the way.
    /// </summary>
    public void MoveForwardBack(float value)
    {
      SetDistance((controller.LogicalPosition - Target).magnitude * (1f - value * settings.ZoomSpeed));
    }

    /// <summary>
    /// A positive value turns the view right, the camera going round the target to its left.
    /// </summary>
    public void RotateLeftRight(float value)
    {
      controller.Rotate(Quaternion.AngleAxis(value * settings.RotateSpeed, Vector3.up));
    }

    /// <summary>
    /// A positive value turns the view up, the camera going down round the target, within MinPitch
    /// and MaxPitch.
    /// </summary>
    public void RotateUpDown(float value)
    {
      var pitch = Vector3.Angle(controller.LogicalRotation * Vector3.forward, Vector3.up) - 90f;
      var newPitch = Mathf.Clamp(pitch - value * settings.RotateSpeed, externalSettings.MinPitch, externalSettings.MaxPitch);
      controller.RotateLocal(Quaternion.AngleAxis(newPitch - pitch, Vector3.right));
    }
  }
}
