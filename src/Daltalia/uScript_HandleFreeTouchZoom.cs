// ReSharper disable InconsistentNaming
namespace Daltalia
{
  using System;

	using ActionsSystem;

  using UnityEngine;

  [FriendlyName("Handle free touch Zoom")]
  [NodePath("Events/Input System")]
  [ActionHandler]
  public class uScript_HandleFreeTouchZoom : uScript_HandleMultiTouch
  {
    /// <summary>
    /// Position, zoom ratio and zoom change handed to graph subscribers.
    /// </summary>
    public class TouchEventArgs : System.EventArgs
    {
      private readonly Vector2 position;
      private readonly float zoom;
      private readonly float delta;

      public TouchEventArgs(Vector2 position, float zoom, float delta)
      {
        this.position = position;
        this.zoom = zoom;
        this.delta = delta;
      }

      [FriendlyName("Position", "Position of zoom")]
      public Vector2 Position
      {
        get
        {
          return this.position;
        }
      }

      [FriendlyName("Zoom", "Zoom")]
      public float Zoom
      {
        get
        {
          return this.zoom;
        }
      }

      [FriendlyName("Delta", "Delta zoom")]
      public float Delta
      {
        get
        {
          return this.delta;
        }
      }
    }

    /// <summary>
    /// Midpoint of the starting finger positions. It is kept for the whole gesture, so moving both
    /// fingers together does not shift it.
    /// </summary>
    private Vector2 center;
    private float lastZoom;
    /// <summary>
    /// Finger distance at begin, used as the denominator of every zoom ratio. If the fingers start
    /// at the same point it is zero, and the ratio becomes infinite or NaN.
    /// </summary>
    private float startDelta;

    public event Action<object, TouchEventArgs> OnTouchBegin;
    public event Action<object, TouchEventArgs> OnTouchMove;
    public event Action<object, TouchEventArgs> OnTouchEnd;

    protected override void OnEndPhase()
    {
      // End repeats the last zoom ratio with a zero delta.
      if (this.OnTouchEnd != null)
        this.OnTouchEnd(this, new TouchEventArgs(this.center, this.lastZoom, 0));
    }

    protected override void OnBeganPhase(Vector2 startPos0, Vector2 startPos1)
    {
      this.center = (startPos0 + startPos1) * 0.5f;

      this.startDelta = Vector2.Distance(startPos0, startPos1);

      // Starts at 1, so the first move's delta is measured from no scaling.
      this.lastZoom = 1;

      if (this.OnTouchBegin != null)
        this.OnTouchBegin(this, new TouchEventArgs(this.center, 0f, 0));
    }

    protected override void OnMovePhase(Vector2 pos0, Vector2 pos1)
    {
      var d = Vector2.Distance(pos0, pos1);

      // Ratio of the current distance to the starting one. For example, 100 apart at begin and 150
      // now give 1.5; a following move at 120 gives 1.2 with delta −0.3.
      var zoom = d / this.startDelta;

      if (this.OnTouchMove != null)
        this.OnTouchMove(this, new TouchEventArgs(this.center, zoom, zoom - this.lastZoom));

      this.lastZoom = zoom;
    }
  }
}
