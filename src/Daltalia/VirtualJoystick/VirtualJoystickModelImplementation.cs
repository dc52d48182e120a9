/*
 * Turns touch events from the actions system into a joystick position clamped to [-1, 1] per axis.
 * While Enabled, it is subscribed to ActionsManager. A finger that begins inside TouchRect is
 * captured, and its later moves give an offset from the start point, scaled by the shorter side of
 * TouchRect, cut by the dead zone and multiplied by sensitivity. PositionChanged and
 * HandleTouchChanged report updates.
 */
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;
using static Daltalia.Input.Touches;
using UnityEngine;
using System;
using Touch = Daltalia.Input.Touches.Touch;

namespace Daltalia.VirtualJoystick
{
    [ActionHandler]
    public class VirtualJoystickModelImplementation : VirtualJoystickModel
    {
        [Inject]
        private readonly ActionsManager actionsManager;

        private bool enabled;

        private Vector2 joystickPosition = Vector2.zero;

        /// <summary>
        /// -1 means no finger is captured; HandleTouch tests for this.
        /// </summary>
        private int lastFingerId = -1;

        private Vector2 startTouchPos;

        #region Interface

        public event Action<VirtualJoystickModel> PositionChanged = _ => { };

        public event Action<VirtualJoystickModel> HandleTouchChanged = _ => { };

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                    return;

                enabled = value;

                if (enabled)
                    actionsManager.Subscribe(this);
                else
                {
                    actionsManager.Unsubscribe(this);
                    // Releases a held finger so the position returns to zero when disabled.
                    Reset();
                }
            }
        }

        public VirtualJoystickSettings Settings { get; set; }

        public Rect TouchRect { get; set; }

        public Vector2 JoystickPosition
        {
            get { return joystickPosition; }
        }

        public bool HandleTouch
        {
            get { return lastFingerId >= 0; }
        }

        [ActionHandler]
        public void OnToucheEvent(Touch touch)
        {
            if (!Enabled)
                return;

            // Only one finger is tracked; touches from other fingers are ignored while one is
            // held.
            if (!HandleTouch)
            {
                if (touch.Phase == Phase.Began)
                    if (TouchRect.Contains(touch.Position))
                    {
                        lastFingerId = touch.FingerId;
                        startTouchPos = touch.Position;
                        HandleTouchChanged(this);
                    }
            }
            else if (touch.FingerId == lastFingerId)
            {
                if (touch.Phase == Phase.Ended)
                    Reset();
                else
                {
                    // With TouchRect 200x300 and a drag of (60, 80), p = (0.3, 0.4) and l = 0.5;
                    // DeadZone 0.1 gives (0.24, 0.32), Sensivity 2 gives (0.48, 0.64). Subtracting
                    // the dead zone along p keeps the output continuous at its edge. Settings must
                    // be assigned by this point.
                    var p = (touch.Position - startTouchPos) / Mathf.Min(TouchRect.width, TouchRect.height);
                    var l = p.magnitude;
                    if (l < Settings.DeadZone)
                        p = Vector2.zero;
                    else
                        p -= p / l * Settings.DeadZone;

                    joystickPosition = p * Settings.Sensivity;
                    joystickPosition.x = Mathf.Clamp(joystickPosition.x, -1, 1);
                    joystickPosition.y = Mathf.Clamp(joystickPosition.y, -1, 1);

                    PositionChanged(this);
                }
            }
        }

        #endregion

        private void Reset()
        {
            // Does nothing without a captured finger, so repeated calls raise no events.
            if (lastFingerId != -1)
            {
                lastFingerId = -1;
                joystickPosition = Vector2.zero;

                HandleTouchChanged(this);
                PositionChanged(this);
            }
        }
    }
}
