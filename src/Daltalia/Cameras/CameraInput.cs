/*
 * Routes named axis events and key up/down events from the injected input system to per-camera
 * callbacks, but only while the mouse cursor is locked. Registering a handler stores it in a
 * dictionary and subscribes this object to the input system for that axis name or key. The
 * HandleEvent overloads look the handler up, call it and mark the event handled. Activate must be
 * called for any handler to fire, because input starts blocked and only the cursor locker's
 * current state and its change events lift the block.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Daltalia.DependencyInjection;
using Daltalia.Input;
using static Daltalia.Input.Axis;
using static Daltalia.Input.Keyboard;
using KeyCode = UnityEngine.KeyCode;

namespace Daltalia.Cameras
{
  public interface CameraInput
  {
  	void AddAxisHandler(string name, Action<float> handler);
    void RemoveAxisHandler (string name);
    void RemoveAllAxisHandlers ();
    void AddButtonUpDownHandler (KeyCode key, Action upHandler, Action downHandler);
    void RemoveButtonUpDownHandler (KeyCode key);
    void RemoveAllButtonUpDownHandlers ();
    void Activate ();
    void Deactivate ();
  }

  public class CameraInputImpl : CameraInput, Daltalia.Input.Axis.EventTarget, Daltalia.Input.Keyboard.EventTarget
  {
  	[Inject]
  	private readonly InputSystem inputSystem;
  	/// <summary>
  	/// Starts blocked so that events arriving before Activate are ignored.
  	/// </summary>
  	private bool blocked = true;
    private Dictionary<string, Action<float>> nameToHandlerDictionary = new Dictionary<string, Action<float>> ();

    [Inject]
    private readonly CursorLocker cursorLocker;

    private Dictionary<KeyCode, Action> nameToKeyUpHandlerDictionary = new Dictionary<KeyCode, Action> ();
    private Dictionary<KeyCode, Action> nameToKeyDownHandlerDictionary = new Dictionary<KeyCode, Action> ();

    public void AddAxisHandler(string name, Action<float> handler)
    {
      // Dictionary.Add throws on a repeated name, so each axis name holds one handler until it is
      // removed.
      nameToHandlerDictionary.Add(name, handler);
      inputSystem.Subscribe((Daltalia.Input.Axis.EventTarget)this, name);
    }

    public void RemoveAxisHandler (string name)
    {
      nameToHandlerDictionary.Remove (name);
      inputSystem.Unsubscribe ((Daltalia.Input.Axis.EventTarget)this, name);
    }

    public void RemoveAllAxisHandlers ()
    {
      inputSystem.Unsubscribe ((Daltalia.Input.Axis.EventTarget)this);
      nameToHandlerDictionary.Clear ();
    }

    public void HandleEvent(Daltalia.Input.Axis.Event ev)
    {
      // Blocked events return without being marked handled.
      if (blocked)
        return;

      Action<float> action;
      if (nameToHandlerDictionary.TryGetValue(ev.AxisName, out action))
      {
        action(ev.Value);
        ev.MarkHandled();
      }
    }

    public void HandleEvent(global::Daltalia.Input.Keyboard.Event ev)
    {
      if (blocked)
        return;

      Dictionary<KeyCode, Action> handlerDictionary;
      // Only KeyUp and KeyDown are dispatched; any other keyboard event type returns unhandled.
      if (ev.EventType == Daltalia.Input.Keyboard.EventType.KeyUp)
      {
        handlerDictionary = nameToKeyUpHandlerDictionary;
      }
      else if (ev.EventType == Daltalia.Input.Keyboard.EventType.KeyDown)
      {
        handlerDictionary = nameToKeyDownHandlerDictionary;
      }
      else
      {
        return;
      }

      Action action;
      if (handlerDictionary.TryGetValue(ev.KeyCode, out action))
      {
        action();
        ev.MarkHandled();
      }
    }

    public void AddButtonUpDownHandler(KeyCode key, Action upHandler, Action downHandler)
    {
      // The up and down dictionaries are filled together under the same key; a repeated key throws
      // on the first Add, leaving both dictionaries unchanged.
      nameToKeyUpHandlerDictionary.Add(key, upHandler);
      nameToKeyDownHandlerDictionary.Add(key, downHandler);
      inputSystem.Subscribe ((Daltalia.Input.Keyboard.EventTarget)this, key);
    }

    public void RemoveButtonUpDownHandler(KeyCode key)
    {
      nameToKeyUpHandlerDictionary.Remove(key);
      nameToKeyDownHandlerDictionary.Remove(key);
      inputSystem.Unsubscribe ((Daltalia.Input.Keyboard.EventTarget)this, key);
    }

    public void RemoveAllButtonUpDownHandlers ()
    {
      inputSystem.UnsubscribeAll (this);
      nameToKeyUpHandlerDictionary.Clear ();
      nameToKeyDownHandlerDictionary.Clear ();
    }

    /// <summary>
    /// A locked cursor (true) unblocks input, and an unlocked one blocks it.
    /// </summary>
    private void OnCursorStateChanged(bool newState)
    {
      blocked = !newState;
    }

    public void Activate ()
    {
      // Reads the current cursor state first, so input is correct before the first change event
      // arrives.
      blocked = !cursorLocker.CursorLocked;
      cursorLocker.CursorStateChanged += OnCursorStateChanged;
      cursorLocker.Activate ();
    }

    public void Deactivate ()
    {
      // Deactivate leaves blocked at its last value.
      cursorLocker.Deactivate ();
      cursorLocker.CursorStateChanged -= OnCursorStateChanged;
    }
  }
}
