using System;
using UnityEngine;
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Steers the 3D map's camera, which looks down on the ground (the plane y = 0): the map's buttons
  /// turn it about the point it looks at, zoom it toward that point and move it over the ground, and a
  /// drag pans it so that the ground under the cursor stays under it.
  /// </summary>
  [ActionHandler]
  public class TopViewCameraMechanicImpl : TopViewCameraMechanic
  {
    [Serializable]
    public class Settings : CameraSettings
    {
      /// <summary>
      /// The share of the camera's height that a move of 1 goes.
      /// </summary>
      public float MoveSpeed = 0.1f;
      public float MinHeight = 5f;
      public float MaxHeight = 1000f;
    }

    [Inject]
    private readonly Settings settings;

    private TransformController controller;
    private Camera camera;
    private bool panning;
    private Vector2 panPosition;

    public TransformController Controller
    {
      set { controller = value; }
    }

    [InjectMethod]
    private void Init([Inject("controlledTransform")] GameObject gameObject)
    {
      camera = gameObject.GetComponentInChildren<Camera>(true);
    }

    /// <summary>
    /// Turns the camera by that many degrees about the vertical through the ground point it looks at.
    /// </summary>
    [ActionHandler]
    public void Rotate(float value)
    {
      var turn = Quaternion.AngleAxis(value, Vector3.up);
      var toGround = GroundAhead();
      controller.Move(toGround - turn * toGround);
      controller.Rotate(turn);
    }

    [ActionHandler]
    public void ZoomInOutCenter(float value)
    {
      ZoomInOut(value);
    }

    [ActionHandler]
    public void MoveLeftRight(float value)
    {
      Move(Vector3.right, value);
    }

    /// <summary>
    /// A positive value moves the camera the way it looks, up the screen.
    /// </summary>
    [ActionHandler]
    public void MoveUpDown(float value)
    {
      Move(Vector3.forward, value);
    }

    /// <summary>
    /// A positive value takes the camera that share of the way to the ground point it looks at; its
    /// height stays within MinHeight and MaxHeight.
    /// </summary>
    public void ZoomInOut(float value)
    {
      var height = controller.LogicalPosition.y;
      var newHeight = Mathf.Clamp(height * (1f - value), settings.MinHeight, settings.MaxHeight);
      controller.Move(GroundAhead() * ((height - newHeight) / height));
    }

    public void BeginPan(Vector2 pos)
    {
      panning = true;
      panPosition = pos;
    }

    /// <summary>
    /// While panning, moves the camera over the ground by what lies between the ground points under
    /// the last and the new cursor position; a point above the horizon moves nothing.
    /// </summary>
    public void ScreenMove(Vector2 pos)
    {
      if (!panning)
        return;
      Ray from = camera.ScreenPointToRay(panPosition);
      Ray to = camera.ScreenPointToRay(pos);
      if (from.direction.y < 0f && to.direction.y < 0f)
        controller.Move(from.direction * (from.origin.y / -from.direction.y) - to.direction * (to.origin.y / -to.direction.y));
      panPosition = pos;
    }

    public void EndPan()
    {
      panning = false;
    }

    /// <summary>
    /// From the camera to the ground point at the centre of its view.
    /// </summary>
    private Vector3 GroundAhead()
    {
      var forward = controller.LogicalRotation * Vector3.forward;
      return forward * (controller.LogicalPosition.y / -forward.y);
    }

    /// <summary>
    /// Moves over the ground along the camera's heading, by value times MoveSpeed of its height.
    /// </summary>
    private void Move(Vector3 direction, float value)
    {
      var heading = Quaternion.AngleAxis(CameraHelpers.Yaw(controller.LogicalRotation), Vector3.up);
      controller.Move(heading * direction * (value * settings.MoveSpeed * controller.LogicalPosition.y));
    }
  }
}
