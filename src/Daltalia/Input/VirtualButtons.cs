/*
 * Defines virtual button events and the subsystem that polls Unity's named buttons on each update.
 * Handlers subscribe per button name with a priority and a state mask. Update walks every
 * subscribed name and raises Down, Hold and Up from Unity's button queries. CallEvent offers each
 * event to that name's handlers in order, skips handlers whose mask excludes the state, and stops
 * once one marks it handled. A handler's mask is stored once per handler, not per button.
 */
using System;
using System.Collections.Generic;
using Daltalia.DependencyInjection;
using Daltalia.Misc;

namespace Daltalia.Input
{
    public static class VirtualButtons
    {
        /// <summary>
        /// Flag values, so a mask can combine states; All accepts every state.
        /// </summary>
        [Flags]
        public enum ButtonState
        {
            Down = 0x1, // нажатие
            Hold = 0x2, // удержание
            Up   = 0x4, // отпускание
            All  = Down | Hold | Up
        }
        #region InputEventTarget
            public interface EventTarget : InputEventTarget
            {
                #region InputEventHandlerInterface
                    void HandleEvent(Event ev);
                #endregion
            }
        #endregion
        
        #region Keyboard event
            public class Event: InputEventBase
            {
                private readonly string buttonName;
                private readonly ButtonState buttonState;
                public Event(string buttonName, ButtonState buttonState)
                {
                    this.buttonName = buttonName;
                    this.buttonState = buttonState;
                }

                public string ButtonName           { get { return buttonName;   } }
                public ButtonState ButtonState  { get { return buttonState; } }
            }
        #endregion Keyboard event

        #region SubSystem

            public class SubSystem : InputSubSystem
            {
                #region Variable Defs
                    /// <summary>
                    /// Handlers grouped by virtual button name and ordered by priority within each
                    /// name.
                    /// </summary>
                    private readonly InputEventHandlersDictionary<string, EventTarget> subscribedVirtualKeys =
                        new InputEventHandlersDictionary<string, EventTarget>();

                    /// <summary>
                    /// One mask per handler, shared by every button it subscribes to, so the latest
                    /// Subscribe call sets the mask for all of them.
                    /// </summary>
                    private readonly Dictionary<EventTarget, ButtonState/*Which actions a handler wants to receive*/> subscribedHandlersMask = 
                        new Dictionary<EventTarget, ButtonState>();

                    [Inject]
                    private readonly HandlersPriorityManager priorityManager;
                #endregion Variable Defs

                #region InputSubSystem
                    
                    /// <summary>
                    /// Targets that are not virtual button targets are ignored.
                    /// </summary>
                    void InputSubSystem.Unsubscribe(InputEventTarget target)
                    {
                        var virtualButtonsTarget = target as EventTarget;
                        if (virtualButtonsTarget != null)
                            Unsubscribe(virtualButtonsTarget);
                    }
                    void InputSubSystem.Update()
                    {
                        // The finally block makes sure EndEventsProcessing follows
                        // BeginEventProcessing even if a handler throws during dispatch.
                        subscribedVirtualKeys.BeginEventProcessing();

                        try
                        {
                            foreach (var entityHandlers in subscribedVirtualKeys)
                            {
                                string virtualButtonName = entityHandlers.Key;
                                // The three checks are independent, so one update can raise more
                                // than one state for the same button.
                                if (UnityEngine.Input.GetButtonDown(virtualButtonName))
                                    CallEvent(entityHandlers.Value, virtualButtonName, ButtonState.Down);
                                if (UnityEngine.Input.GetButton(virtualButtonName))
                                    CallEvent(entityHandlers.Value, virtualButtonName, ButtonState.Hold);
                                if (UnityEngine.Input.GetButtonUp(virtualButtonName))
                                {
                                    CallEvent(entityHandlers.Value, virtualButtonName, ButtonState.Up);
                                }
                            }
                        }
                        finally
                        {
                            subscribedVirtualKeys.EndEventsProcessing();
                        }
                    }
                #endregion InputSubSystem
                
                #region Virtual Keyboard BIND
                    /// <summary>
                    /// Subscribes the target to the events of the given virtual button whose states match the mask.
                    /// </summary>
                    public void Subscribe(EventTarget target, string virtualButtonName, ButtonState mask)
                    {
                        // The mask is overwritten before the subscription is added, which also
                        // changes it for the target's other buttons.
                        var priority = priorityManager.GetHandlerPriority<Event>(target);
                        subscribedHandlersMask[target] =  mask;
                        subscribedVirtualKeys.Subscribe(target, virtualButtonName, priority);
                    }

                    /// <summary>
                    /// Removes the target from one button and drops its mask only when no other
                    /// button still lists it, so its remaining subscriptions keep working.
                    /// </summary>
                    public void Unsubscribe(EventTarget target, string virtualButtonName)
                    {
                        subscribedVirtualKeys.Unsubscribe(target, virtualButtonName);
                        if (!IsSubscribedToOtherButton(target, virtualButtonName))
                            subscribedHandlersMask.Remove(target);
                    }
                    /// <summary>
                    /// Linear scan over every button and its handlers, skipping the button being
                    /// left.
                    /// </summary>
                    private bool IsSubscribedToOtherButton(EventTarget target, string virtualButtonName)
                    {
                        foreach (var entityHandlers in subscribedVirtualKeys)
                        {
                            if (entityHandlers.Key == virtualButtonName)
                                continue;
                            foreach (var handler in entityHandlers.Value)
                                if (handler == target)
                                    return true;
                        }
                        return false;
                    }
                    /// <summary>
                    /// Removes the target from all buttons and forgets its mask.
                    /// </summary>
                    public void Unsubscribe(EventTarget target)
                    {
                        subscribedVirtualKeys.Unsubscribe(target);
                        subscribedHandlersMask.Remove(target);
                    }
                #endregion Virtual Keyboard BIND

                /// <summary>
                /// One Event object is shared by all handlers, so a handler that sets IsHandled
                /// ends dispatch. For example, a handler with mask Down|Up sees Down and Up but is
                /// skipped for Hold, because Hold &amp; mask is 0.
                /// </summary>
                private void CallEvent(IEnumerable<EventTarget> targets, string virtualButtonName, ButtonState eventType)
                {
                    var ev = new Event(virtualButtonName, eventType);
                    foreach (var target in targets)
                    {
                        ButtonState mask;
                        // Handlers with no stored mask are skipped as well as those whose mask
                        // lacks this state.
                        if (!subscribedHandlersMask.TryGetValue(target, out mask) || (eventType & mask) == 0)
                            continue;

                        target.HandleEvent(ev);

                        if (ev.IsHandled)
                            break;
                    }
                }
            }
        #endregion SubSystem
    }
}
