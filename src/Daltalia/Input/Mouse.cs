/*
 * Defines mouse event types and the subsystem that turns Unity's per-frame mouse state into move,
 * wheel, hold, down and up events. UpdateMouse compares the current position, scroll axis and
 * button bits with the values stored from earlier calls and raises an event for each difference.
 * Each event goes to subscribers in priority order until one marks it handled. The stored
 * mouseButtons mask is updated bit by bit as down and up events are raised, so each transition is
 * reported once.
 */
using System;
using System.Linq;
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Misc;

namespace Daltalia.Input
{
    // Types of mouse events
    public static class Mouse
    {
        /// <summary>
        /// Flag values, one bit for each kind of mouse event.
        /// </summary>
        [Flags]
        public enum EventType
        {
            MouseButtonDown = 0x1,      // нажатие кнопки мыши
            MouseButtonHold = 0x2,
            MouseButtonUp   = 0x4,    // отпускание кнопки мыши
            MouseMove       = 0x8,   // перемещение мыши
            MouseWheel      = 0x10 // изменение значения колеса мыши
        }

        /// <summary>
        /// The bit values match the masks that UpdateMouse builds as 1 &lt;&lt; k from Unity button
        /// indices 0, 1 and 2.
        /// </summary>
        [Flags]
        public enum Button
        {
            None = 0x0,
            Left = 0x1,
            Right= 0x2,
            Mid  = 0x4
        }
      
      // Mouse event arguments
        public class Event : InputEventBase
        {
            private readonly Button eventFromButton;
            private readonly EventType eventType;
            private readonly Vector2 position;
            private readonly Button pressedButtons;
            private readonly float scrollPos;
            /// <summary>
            /// Wheel event: the source button is None and scrollPos carries the new scroll axis
            /// value.
            /// </summary>
            public Event(Vector2 position, float scrollPos, Button pressedButtons)
            {
                this.position = position;
                this.scrollPos = scrollPos;
                this.pressedButtons = pressedButtons;
                eventFromButton = Button.None;
                eventType = EventType.MouseWheel;
            }

            /// <summary>
            /// Move event: scrollPos stays 0 and no source button is set.
            /// </summary>
            public Event(Vector2 position, Button pressedButtons)
            {
                eventType = EventType.MouseMove;
                eventFromButton = Button.None;
                this.position = position;
                this.pressedButtons = pressedButtons;
            }
        
            /// <summary>
            /// Button event: eventFromButton is the single button being reported and pressedButtons
            /// is the whole current mask.
            /// </summary>
            public Event(EventType eventType, Vector2 position, Button eventFromButton, Button pressedButtons)
            {
                this.eventType = eventType;
                this.eventFromButton = eventFromButton;
                this.position = position;
                this.pressedButtons = pressedButtons;
            }

            public Button EventFromButton
            {
                get { return eventFromButton; }
            }

            public EventType EventType
            {
                get { return eventType; }
            }

      #region Mouse Event's Data

            
            #region [GET-Props] : Mouse Position Accessor
                public Vector2 Position
                {
                    get { return position; }
                }
            #endregion
            
            #region [GET-Props] : Fetch Pressed Buttons
                public Button PressedButtons
                {
                    get { return pressedButtons; }
                }
            #endregion


            #region [GET-Props] : Fetch Scroll Position
                public  float ScrollPos
                {
                    get { return scrollPos; }
                }
            #endregion
      #endregion Mouse Event's Data
      
        }

      // Mouse's Targetable Eligibility : Mouse Event receiver
        public interface EventTarget : InputEventTarget
        {
            //Mouse Events they should trigger:
            void HandleEvent(Event ev); //a callback for handling Mouse input event
        }

        
        // Mouse System Impl (the Boss of Mouse IO)
        public class SubSystem: InputSubSystem
        {
                /// <summary>
                /// Name of the Unity input axis read for the wheel value on each update.
                /// </summary>
                private const string mouseScrollWheelAxisName = "Mouse ScrollWheel";
                
                [Inject] private readonly HandlersPriorityManager priorityManager;
                
                /// <summary>
                /// Subscribers are kept ordered by the priority that HandlersPriorityManager gives
                /// them.
                /// </summary>
                private readonly CustomSortedList<EventTarget, int> subscribedMouse = new CustomSortedList<EventTarget, int>();
                
                /// <summary>
                /// Mask of buttons as last reported. A bit is set when its down event is raised and
                /// cleared when its up event is raised.
                /// </summary>
                private int mouseButtons;
                private Vector2 mousePos = Vector2.zero;
                private float mouseScroll;

                /// <summary>
                /// Targets that are not mouse event targets are ignored.
                /// </summary>
                void InputSubSystem.Unsubscribe(InputEventTarget target)
                {
                    var mouseTarget = target as EventTarget;
                    if (mouseTarget != null)
                        Unsubscribe(mouseTarget);
                }
        #region Mouse Events

                public void Subscribe(EventTarget target)
                {
                    var priority = priorityManager.GetHandlerPriority<Event>(target);
                    subscribedMouse.Add(target, priority);
                }


                public void Unsubscribe(EventTarget target)
                {
                    subscribedMouse.RemoveItem(target);
                }

                /// <summary>
                /// The interface update always runs unblocked.
                /// </summary>
                void InputSubSystem.Update()
                {
                    UpdateMouse(false);
                }

                /// <summary>
                /// Mouse Watch : MOUSE EVENT HAS BEEN DETECTED !!
                /// </summary>
                private void CallMouseHandler(Event ev)
                {
                    // Stops at the first handler that marks the event handled, so handlers with
                    // lower priority do not see it.
                    foreach (var target in subscribedMouse.ToArray())
                    {
                        target.HandleEvent(ev);
                        if (ev.IsHandled)
                            break;
                    }
                }

                /// <summary>
                /// When blocked, wheel, hold and down events are skipped and moves are reported
                /// only while a stored button is held. Releases are always reported, so a button
                /// that was down still gets its up event.
                /// </summary>
                public void UpdateMouse(bool blocked)
                {
                    Vector2 mousePosNew = UnityEngine.Input.mousePosition;
                    var mouseButtonsNew = (UnityEngine.Input.GetMouseButton(0) ? 1 : 0) | (UnityEngine.Input.GetMouseButton(1) ? 2 : 0) |
                                          (UnityEngine.Input.GetMouseButton(2) ? 4 : 0);
                    var mouseButtonsDown = (UnityEngine.Input.GetMouseButtonDown(0) ? 1 : 0) | (UnityEngine.Input.GetMouseButtonDown(1) ? 2 : 0) |
                                           (UnityEngine.Input.GetMouseButtonDown(2) ? 4 : 0);

                    // Move events carry the stored mask, which does not yet include this update's
                    // down and up changes.
                    if (!blocked || mouseButtons != 0)
                        if (mousePos != mousePosNew)
                        {
                            mousePos = mousePosNew;
                            CallMouseHandler(new Event(mousePos, (Button)mouseButtons));
                        }

                    if (!blocked)
                    {
                        var mouseScrollNew = UnityEngine.Input.GetAxis(mouseScrollWheelAxisName);
                        if (mouseScroll != mouseScrollNew)
                        {
                            mouseScroll = mouseScrollNew;
                            CallMouseHandler(new Event(mousePos, mouseScroll,
                                                       (Button)mouseButtons));
                        }

                        // Hold events go to every button already in the stored mask, meaning one
                        // pressed in an earlier call. A button pressed this frame gets Down below
                        // but no Hold until the next call. A button released this frame still gets
                        // Hold, then Up.
                        if (mouseButtons != 0)
                        {
                            for (var k = 0; k < 3; ++k)
                            {
                                var buttonMask = 1 << k;
                                if ((mouseButtons & buttonMask) != 0)
                                    CallMouseHandler(new Event(EventType.MouseButtonHold, mousePos,
                                                               (Button)buttonMask, (Button)mouseButtonsNew));
                            }
                        }


                        if (mouseButtons != mouseButtonsDown)
                        {
                            // Example: stored mask 1 with left held, and right pressed this frame,
                            // gives mouseButtonsNew 3 and changeMask 2. Bit 2 is then set in the
                            // stored mask and one Down event for Right is raised.
                            var changeMask = mouseButtons ^ mouseButtonsNew;
                            for (var k = 0; k < 3; ++k)
                            {
                                var buttonMask = 1 << k;
                                if ((changeMask & buttonMask) != 0 && (mouseButtonsNew & buttonMask) != 0)
                                {
                                    mouseButtons |= buttonMask;
                                    CallMouseHandler(new Event(EventType.MouseButtonDown, mousePos, (Button)buttonMask,
                                                               (Button)mouseButtonsNew));
                                }
                            }
                        }
                    }

                    // A bit that is set in the stored mask but clear in the new mask raises Up and
                    // clears that bit. For example, stored 3 and new 1 give changeMask 2 and one
                    // Up for Right.
                    if (mouseButtons != mouseButtonsNew)
                    {
                        var changeMask = mouseButtons ^ mouseButtonsNew;

                        for (var k = 0; k < 3; ++k)
                        {
                            var buttonMask = 1 << k;
                            if ((changeMask & buttonMask) == 0 || (mouseButtonsNew & buttonMask) != 0)
                                continue;

                            mouseButtons &= ~buttonMask;
                            CallMouseHandler(new Event(EventType.MouseButtonUp, mousePos, (Button)buttonMask,
                                                       (Button)mouseButtonsNew));
                        }
                    }
                }
            #endregion
        }
    }
}
