/*
 * Turns a virtual joystick model's callbacks into graph events that carry the joystick position.
 * On Start it finds the VirtualJoystickPresenter on the same object and subscribes to its model's
 * PositionChanged and HandleTouchChanged. A position change raises PositionChanged. A touch change
 * raises BeginHandleTouch when HandleTouch is now true, or EndHandleTouch when it is false.
 * Without a presenter, an error is logged and none of these events is ever raised.
 */
using System;
using Daltalia.VirtualJoystick;

[FriendlyName("Virtual Joystick Events", "")]
[NodePath("Events/VirtualJoystick")]
public class uScript_VirtualJoystickOnPositionChanged : uScriptEvent
{
    /// <summary>
    /// Read-only payload that holds the joystick position at the moment of the callback.
    /// </summary>
    public class PositionChangedEventArgs : EventArgs
    {
        private readonly UnityEngine.Vector2 position;

        public PositionChangedEventArgs(UnityEngine.Vector2 position)
        {
            this.position = position;
        }

        [FriendlyName("Position", "Position of virtual joystick")]
        public UnityEngine.Vector2 Position { get { return position; } }
    }

    public delegate void uScriptPositionChangedEventHandler(object sender, PositionChangedEventArgs args);

    [FriendlyName("On position changed")]
    public event uScriptPositionChangedEventHandler PositionChanged;

    [FriendlyName("On begin handle touch changed")]
    public event uScriptPositionChangedEventHandler BeginHandleTouch;

    [FriendlyName("On end handle touch")]
    public event uScriptPositionChangedEventHandler EndHandleTouch;

    private void Start()
    {
        var virtualJoystickPresenter = GetComponent<VirtualJoystickPresenter>();
        if (virtualJoystickPresenter == null)
        {
            UnityEngine.Debug.LogError("Must bind to VirtualJoystickPresenter");
            return;
        }

        virtualJoystickPresenter.VirtualJoystickModel.PositionChanged += VirtualJoystickModelOnPositionChanged;
        virtualJoystickPresenter.VirtualJoystickModel.HandleTouchChanged += VirtualJoystickModelOnHandleTouchChanged;
    }

    private void VirtualJoystickModelOnHandleTouchChanged(VirtualJoystickModel virtualJoystickModel)
    {
        // The event is chosen from the model's state after the change; either way the current
        // joystick position is sent.
        var handler = (virtualJoystickModel.HandleTouch) ? BeginHandleTouch : EndHandleTouch;
        if (handler != null) handler(this, new PositionChangedEventArgs(virtualJoystickModel.JoystickPosition));
    }

    private void VirtualJoystickModelOnPositionChanged(VirtualJoystickModel virtualJoystickModel)
    {
        if (PositionChanged != null)
            PositionChanged(this,new PositionChangedEventArgs(virtualJoystickModel.JoystickPosition));
    }
}
