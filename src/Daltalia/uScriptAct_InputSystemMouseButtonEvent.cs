/*
 * Graph event node that fires OnEvent for one chosen mouse button and press phase. Activate stores
 * that filter and subscribes to the injected input system once. The input system then calls
 * HandleEvent, which drops any event that misses either part of the filter. Deactivate
 * unsubscribes, and a later Activate subscribes again.
 */
namespace Daltalia
{
  using System;

  using DependencyInjection;

  using Input;

  [FriendlyName("Mouse Button Event")]
  [NodePath("Events/Input System")]
  public class uScriptAct_InputSystemMouseButtonEvent : uScriptLogicInject, InputEventTarget, Input.Mouse.EventTarget
  {
    public enum EventType
    {
      MouseDown,
      MouseUp,
      MouseHold
    }

    public enum Button
    {
      Left,
      Right,
      Mid
    }

    [Inject]
    private readonly InputSystem inputSystem;

    private EventType eventType;
    private Button button;

    /// <summary>
    /// Guards against subscribing twice: while subscribed, repeated Activate calls only replace the
    /// filter.
    /// </summary>
    private bool subscribed;

    public event Action<object , EventArgs> OnEvent;

    /// <summary>
    /// Both switches return early on a mismatch, so OnEvent fires only when phase and button both
    /// match. For example, a MouseUp/Right filter ignores a right-button down and a left-button up.
    /// </summary>
    void Input.Mouse.EventTarget.HandleEvent(Input.Mouse.Event ev)
    {
      switch (eventType)
      {
        case EventType.MouseDown:
          if (ev.EventType != Input.Mouse.EventType.MouseButtonDown)
          {
            return;
          }
          break;
        case EventType.MouseUp:
          if (ev.EventType != Input.Mouse.EventType.MouseButtonUp)
          {
            return;
          }
          break;
        case EventType.MouseHold:
          if (ev.EventType != Input.Mouse.EventType.MouseButtonHold)
          {
            return;
          }
          break;
      }

      switch (button)
      {
        case Button.Left:
          if (ev.EventFromButton != Input.Mouse.Button.Left)
          {
            return;
          }
          break;
        case Button.Right:
          if (ev.EventFromButton != Input.Mouse.Button.Right)
          {
            return;
          }
          break;
        case Button.Mid:
          if (ev.EventFromButton != Input.Mouse.Button.Mid)
          {
            return;
          }
          break;
      }

      if (this.OnEvent != null)
      {
        this.OnEvent(this, new EventArgs());
      }
    }

    /// <summary>
    /// The filter fields are overwritten on every call, so calling Activate again while subscribed
    /// swaps the filter in place.
    /// </summary>
    public new void Activate(EventType eventType, Button button)
    {
      this.eventType = eventType;
      this.button = button;

      if (!this.subscribed)
      {
        this.subscribed = true;
        this.inputSystem.Subscribe((Input.Mouse.EventTarget)this);
      }
    }

    /// <summary>
    /// The arguments are not used. Any call unsubscribes if subscribed, and a second call does
    /// nothing.
    /// </summary>
    public new void Deactivate(EventType eventType, Button button)
    {
      if (this.subscribed)
      {
        this.subscribed = false;
        this.inputSystem.Unsubscribe((Input.Mouse.EventTarget)this);
      }
    }

  }
}
