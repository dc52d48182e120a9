using System;
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Input;

namespace Daltalia.Cameras
{
  /// <summary>
  /// The map camera's mouse: the cursor's moves, and the presses and releases of the left button, each
  /// with the cursor's position. It takes the input system's mouse events while it has handlers.
  /// </summary>
  public class TopViewCameraInputImpl : TopViewCameraInput, Mouse.EventTarget
  {
    [Inject]
    private readonly InputSystem inputSystem;

    private Action<Vector2> moveHandlers;
    private Action<Vector2> downHandlers;
    private Action<Vector2> upHandlers;
    private bool subscribed;

    public void AddMouseMoveHandler(Action<Vector2> handler)
    {
      moveHandlers += handler;
      Subscribe();
    }

    public void AddMouseButtonDownHandler(Action<Vector2> handler)
    {
      downHandlers += handler;
      Subscribe();
    }

    public void AddMouseButtonUpHandler(Action<Vector2> handler)
    {
      upHandlers += handler;
      Subscribe();
    }

    public void RemoveAllHandlers()
    {
      moveHandlers = downHandlers = upHandlers = null;
      inputSystem.Unsubscribe(this);
      subscribed = false;
    }

    /// <summary>
    /// A move comes from no button; a press or release of another button than the left goes nowhere.
    /// </summary>
    public void HandleEvent(Mouse.Event ev)
    {
      Action<Vector2> handlers = null;
      switch (ev.EventType)
      {
        case Mouse.EventType.MouseMove:
          handlers = moveHandlers;
          break;
        case Mouse.EventType.MouseButtonDown:
          handlers = downHandlers;
          break;
        case Mouse.EventType.MouseButtonUp:
          handlers = upHandlers;
          break;
      }
      if (handlers != null && (ev.EventFromButton & ~Mouse.Button.Left) == 0)
        handlers(ev.Position);
    }

    private void Subscribe()
    {
      if (!subscribed)
        inputSystem.Subscribe(this);
      subscribed = true;
    }
  }
}
