/*
 * Declares the joystick model. Enabled, TouchRect and Settings can be set, while HandleTouch and
 * JoystickPosition are read-only, each with its own change event.
 */
using System;
using UnityEngine;

namespace Daltalia.VirtualJoystick {
    public interface VirtualJoystickModel {
        event Action<VirtualJoystickModel> PositionChanged;
        event Action<VirtualJoystickModel> HandleTouchChanged;

        bool Enabled { get; set; }

        bool HandleTouch { get; }
        Rect TouchRect { get; set; }
        Vector2 JoystickPosition { get; }

        VirtualJoystickSettings Settings { get; set; }
    }
}
