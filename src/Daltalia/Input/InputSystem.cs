/*
 * Declares the input system's subscription surface. Each input source (axis, keyboard, mouse,
 * touches, virtual buttons) has its own EventTarget type with its own Subscribe and Unsubscribe
 * overloads, and the system also lists its sub systems.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Daltalia.Input {
    public interface InputSystem {
        IEnumerable<InputSubSystem> SubSystems { get; }

        /// <summary>
        /// Axis subscriptions are keyed by axis name; the three-argument form also takes a send
        /// mode.
        /// </summary>
        void Subscribe(Axis.EventTarget target, string axisName, Axis.SendMode sendMode);
        void Subscribe(Axis.EventTarget target, string axisName);
        void Unsubscribe(Axis.EventTarget target, string axisName);
        void Unsubscribe(Axis.EventTarget target);

        /// <summary>
        /// UnsubscribeAll takes the shared InputEventTarget type rather than one of the per-source
        /// targets.
        /// </summary>
        void UnsubscribeAll(InputEventTarget target);

        void Subscribe(Keyboard.EventTarget target);
        void Subscribe(Keyboard.EventTarget target, KeyCode keyCode);
        void Unsubscribe(Keyboard.EventTarget target, KeyCode keyCode);
        void Unsubscribe(Keyboard.EventTarget target);

        void Subscribe(Mouse.EventTarget target);
        void Unsubscribe(Mouse.EventTarget target);

        void Subscribe(Touches.EventTarget target);
        void Subscribe(Touches.EventTarget target, int fingerID);
        void Unsubscribe(Touches.EventTarget target);

        void Subscribe(VirtualButtons.EventTarget target, string virtualButtonName, VirtualButtons.ButtonState mask);
        void Unsubscribe(VirtualButtons.EventTarget target, string virtualButtonName);
        void Unsubscribe(VirtualButtons.EventTarget target);
    }
}
