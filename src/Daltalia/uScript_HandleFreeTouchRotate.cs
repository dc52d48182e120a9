/*
 * Interprets a two-finger gesture as a rotation. It reports the pivot point, the total angle
 * turned since the gesture began and the step since the last move, both in degrees. The
 * multi-touch base class decides when two fingers are down and calls OnBeganPhase, OnMovePhase and
 * OnEndPhase. This class keeps the last finger positions and angles between those calls. Angles
 * stay in radians internally and are converted only when event arguments are built.
 */
namespace Daltalia
{
  using System;

	using ActionsSystem;

  using UnityEngine;

  [FriendlyName("Handle free touch Rotate")]
  [NodePath("Events/Input System")]
  [ActionHandler]
  public class uScript_HandleFreeTouchRotate : uScript_HandleMultiTouch
  {
    public class TouchEventArgs : System.EventArgs
    {
      private readonly Vector2 point;
      private readonly float angle;
      private readonly float delta;

      /// <summary>
      /// Angle and delta arrive in radians and are stored in degrees, so π/2 becomes 90.
      /// </summary>
      public TouchEventArgs(Vector2 point, float angle, float delta)
      {
        this.point = point;
        this.angle = angle * Mathf.Rad2Deg;
        this.delta = delta * Mathf.Rad2Deg;
      }

      [FriendlyName("Point", "Point of rotation")]
      public Vector2 Point
      {
        get
        {
          return this.point;
        }
      }

      [FriendlyName("Angle", "Angle")]
      public float Angle
      {
        get
        {
          return this.angle;
        }
      }

      [FriendlyName("Delta", "Delta angle")]
      public float Delta
      {
        get
        {
          return this.delta;
        }
      }
    }

	private Vector2 lastPos0;
	private Vector2 lastPos1;

	/// <summary>
	/// Unwrapped angle in radians at the last move. The difference between it and startRotation,
	/// set at begin, is the total turn.
	/// </summary>
	private float lastRotation;
    private float startRotation;

    public event Action<object, TouchEventArgs> OnTouchBegin;
    public event Action<object, TouchEventArgs> OnTouchMove;
    public event Action<object, TouchEventArgs> OnTouchEnd;

    /// <summary>
    /// End reports the midpoint of the last finger positions and the total turn, with a zero delta.
    /// </summary>
    protected override void OnEndPhase()
    {
      if (this.OnTouchEnd != null)
        this.OnTouchEnd(this, new TouchEventArgs((this.lastPos0 + this.lastPos1) * 0.5f, this.lastRotation - this.startRotation, 0));
    }

    protected override void OnBeganPhase(Vector2 startPos0, Vector2 startPos1)
    {
      this.lastPos0 = startPos0;
      this.lastPos1 = startPos1;

      var point = (startPos0 + startPos1) * 0.5f;

      // Both values start equal, so on the first move the total and the step are the same.
      this.startRotation = this.lastRotation = CalcAngle(startPos0, startPos1);

      if (this.OnTouchBegin != null)
        this.OnTouchBegin(this, new TouchEventArgs(point, 0, 0));
    }

    protected override void OnMovePhase(Vector2 pos0, Vector2 pos1)
    {
      var rotation = CalcAngle(pos0, pos1);
      // Unwraps the raw Atan2 angle by adding the shortest signed step to the previous angle. For
      // example, last 170° and raw −175° give 170 + 15 = 185°, so the value can grow past 180°.
      rotation = this.lastRotation + Mathf.DeltaAngle(this.lastRotation * Mathf.Rad2Deg, rotation * Mathf.Rad2Deg) * Mathf.Deg2Rad;

      Vector2 point;

      // If the first finger did not move exactly, it is the pivot. Otherwise, if the second did
      // not move, it is the pivot. If both moved, the midpoint is used.
      if (pos0 == this.lastPos0)
      {
        point = pos0;
      }
      else if (pos1 == this.lastPos1)
      {
        point = pos1;
      }
      else
      {
        point = (pos0 + pos1) * 0.5f;
      }

      // Angle is total rotation since begin, Delta the step since the previous move; each step is
      // taken the short way round, so crossing ±180° gives no jump.
      if (this.OnTouchMove != null)
        this.OnTouchMove(this, new TouchEventArgs(point, rotation - this.startRotation, rotation - this.lastRotation));

      this.lastPos0 = pos0;
      this.lastPos1 = pos1;

      this.lastRotation = rotation;
    }

    /// <summary>
    /// Returns the angle in radians from the x axis to the line running from the first finger to
    /// the second, so (0,0) and (0,1) give π/2. Coincident fingers give a zero vector and an angle
    /// of 0.
    /// </summary>
    private static float CalcAngle(Vector2 pos0, Vector2 pos1)
    {
      var direction = pos1 - pos0;
      direction.Normalize();

      var rotation = Mathf.Atan2(direction.y, direction.x);

      return rotation;
    }
  }
}
