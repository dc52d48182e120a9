// ReSharper disable InconsistentNaming
namespace Daltalia
{
	using ActionsSystem;

	using DependencyInjection;

  using UnityEngine;

  /// <summary>
  /// Base for two-finger gestures. It claims the first two fingers that begin while no gesture is
  /// running, calls OnBeganPhase once both are down, calls OnMovePhase on each later touch event
  /// from either finger, and calls OnEndPhase when either finger lifts. Subscription to the
  /// injected actions manager follows the component's enabled state.
  /// </summary>
  public class uScript_HandleMultiTouch : uScriptEventInject
  {
    /// <summary>
    /// A value of -1 marks an empty slot; otherwise the slot holds the id of a claimed finger.
    /// </summary>
    private int fingerID0 = -1;
    private int fingerID1 = -1;

    private Vector2 pos0;
    private Vector2 pos1;
    /// <summary>
    /// True while both slots are claimed and the gesture is active.
    /// </summary>
    private bool handled;

    private ActionsManager actionsManager;

    [InjectMethod]
    private void Inject(ActionsManager _actionsManager)
    {
      this.actionsManager = _actionsManager;
    }

    private void OnEnable()
    {
      this.fingerID0 = -1;
      this.fingerID1 = -1;
      this.handled = false;

      // The manager is used without a check, so Inject must have run first.
      this.actionsManager.Subscribe(this);
    }

    private void OnDisable()
    {
      this.actionsManager.Unsubscribe(this);
    }

    protected virtual void OnEndPhase()
    {
    }

    protected virtual void OnBeganPhase(Vector2 startPos0, Vector2 startPos1)
    {
    }

    protected virtual void OnMovePhase(Vector2 pos0, Vector2 pos1)
    {
    }

    [ActionHandler]
    public void OnToucheEvent(Input.Touches.Touch touch)
    {
      if (touch.FingerId == this.fingerID0)
      {
        // Lifting either finger ends the gesture. The other finger stays claimed but handled turns
        // false, so it raises no moves until a new finger fills the empty slot.
        if (touch.Phase == Input.Touches.Phase.Ended)
        {
          if (this.handled)
          {
            this.OnEndPhase();
          }

          this.fingerID0 = -1;
          this.handled = false;

          return;
        }

        this.pos0 = touch.Position;
      }
      else if (touch.FingerId == this.fingerID1)
      {
        if (touch.Phase == Input.Touches.Phase.Ended)
        {
          if (this.handled)
          {
            this.OnEndPhase();
          }

          this.fingerID1 = -1;
          this.handled = false;

          return;
        }

        this.pos1 = touch.Position;
      }
      else if (!this.handled)
      {
        if (touch.Phase == Input.Touches.Phase.Began)
        {
          if (this.fingerID0 == -1)
          {
            this.fingerID0 = touch.FingerId;
            this.pos0 = touch.Position;
          }
          else if (this.fingerID1 == -1)
          {
            this.fingerID1 = touch.FingerId;
            this.pos1 = touch.Position;
          }

          // Example: finger 3 begins and fills slot 0, and nothing fires. Finger 5 then begins and
          // fills slot 1, handled becomes true, and OnBeganPhase receives both start positions.
          this.handled = this.fingerID0 != -1 && this.fingerID1 != -1;

          if (this.handled)
          {
            this.OnBeganPhase(this.pos0, this.pos1);

            return;
          }
        }
      }

      // Reached after a claimed finger's position update, so every such event from either finger
      // calls OnMovePhase with both latest positions.
      if (this.handled)
      {
        this.OnMovePhase(this.pos0, this.pos1);
      }
    }
  }
}
