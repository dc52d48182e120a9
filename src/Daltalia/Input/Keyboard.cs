using System;
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Misc;

namespace Daltalia.Input
{
    /// <summary>
    /// Sends key presses and releases to subscribers of the key, in priority order.
    /// </summary>
    public static class Keyboard
    {
        public enum EventType
        {
            KeyDown,
            KeyUp
        }

        public class Event : InputEventBase
        {
            private readonly EventType eventType;
            private readonly KeyCode keyCode;

            public Event(EventType eventType, KeyCode keyCode)
            {
                this.eventType = eventType;
                this.keyCode = keyCode;
            }

            public EventType EventType
            {
                get { return eventType; }
            }

            public KeyCode KeyCode
            {
                get { return keyCode; }
            }
        }

        public interface EventTarget : InputEventTarget
        {
            void HandleEvent(Event ev);
        }

        public class SubSystem : InputSubSystem
        {
            [Inject]
            private readonly HandlersPriorityManager priorityManager;
            private readonly InputEventHandlersDictionary<KeyCode, EventTarget> subscribedKeys = new InputEventHandlersDictionary<KeyCode, EventTarget>();

            void InputSubSystem.Unsubscribe(InputEventTarget target)
            {
                var keyboardTarget = target as EventTarget;
                if (keyboardTarget != null)
                    Unsubscribe(keyboardTarget);
            }

            void InputSubSystem.Update()
            {
                subscribedKeys.BeginEventProcessing();
                try
                {
                    foreach (var keyHandlers in subscribedKeys)
                    {
                        if (UnityEngine.Input.GetKeyDown(keyHandlers.Key))
                            CallEvent(keyHandlers.Value, new Event(EventType.KeyDown, keyHandlers.Key));
                        if (UnityEngine.Input.GetKeyUp(keyHandlers.Key))
                            CallEvent(keyHandlers.Value, new Event(EventType.KeyUp, keyHandlers.Key));
                    }
                }
                finally
                {
                    subscribedKeys.EndEventsProcessing();
                }
            }

            /// <summary>
            /// Subscribes the target to every key.
            /// </summary>
            public void Subscribe(EventTarget target)
            {
                foreach (KeyCode keyCode in Enum.GetValues(typeof(KeyCode)))
                    Subscribe(target, keyCode);
            }

            public void Subscribe(EventTarget target, KeyCode keyCode)
            {
                subscribedKeys.Subscribe(target, keyCode, priorityManager.GetHandlerPriority<Event>(target));
            }

            public void Unsubscribe(EventTarget target, KeyCode keyCode)
            {
                subscribedKeys.Unsubscribe(target, keyCode);
            }

            public void Unsubscribe(EventTarget target)
            {
                subscribedKeys.Unsubscribe(target);
            }

            private void CallEvent(CustomSortedList<EventTarget, int> targets, Event ev)
            {
                foreach (var target in targets)
                {
                    target.HandleEvent(ev);
                    if (ev.IsHandled)
                        break;
                }
            }
        }
    }
}
