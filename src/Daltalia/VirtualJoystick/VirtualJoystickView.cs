/*
 * Declares the joystick view, which reverses the model's access. Here HandleTouch and
 * JoystickPosition can be set, while TouchRect is read-only and has a rect change event.
 */
using System;
using UnityEngine;

namespace Daltalia.VirtualJoystick {
    public interface VirtualJoystickView {
        event Action<VirtualJoystickView> EnabledChanged;
        event Action<VirtualJoystickView> RectChanged;

        bool Enabled { get; set; }
        bool HandleTouch { get; set; }
        Vector2 JoystickPosition { get; set; }
        Rect TouchRect { get; }
    }

}
