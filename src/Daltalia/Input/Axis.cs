using System.Collections.Generic;
using UnityEngine;
using Daltalia.Misc;


namespace Daltalia.Input
{
  
    /// <summary>
    /// Sends axis values to subscribers, one event per axis per handler, in priority order.
    /// </summary>
    public static class Axis
    {
        public enum SendMode
        {
            EachFrame,
            WhenChanged
        }

        public class Event : InputEventBase
        {
            private readonly string axisName;
            private readonly float value;

            public Event(string axisName, float value)
            {
                this.axisName = axisName;
                this.value = value;
            }

            public string AxisName
            {
                get
                {
                    return axisName;
                }
            }

            public float Value
            {
                get
                {
                    return value;
                }
            }
        }


        public interface EventTarget : InputEventTarget
        {
            void HandleEvent(Event ev);
        }
        


        public class SubSystem : InputSubSystem
        {
            [Daltalia.DependencyInjection.Inject]
            private readonly HandlersPriorityManager priorityManager;
            private readonly Dictionary<string, float> axisValues = new Dictionary<string, float>();
            private readonly Dictionary<EventTarget, SendMode> handlersSendMode = new Dictionary<EventTarget, SendMode>();
            private readonly InputEventHandlersDictionary<string, EventTarget> subscribedAxis = new InputEventHandlersDictionary<string, EventTarget>();


            void InputSubSystem.Unsubscribe(InputEventTarget target)
            {
                var t = target as EventTarget;
                if (t != null)
                    Unsubscribe(t);
            }

            void InputSubSystem.Update()
            {
                // Begin and End wrap the pass, and End runs even if a handler throws.
                subscribedAxis.BeginEventProcessing();
                try
                {
                    // проходим по всем аксисам на которые подписаны обработчики
                    foreach (var subHandlers in subscribedAxis)
                    {
                        var axisName = subHandlers.Key;
                        // Reads every subscribed axis each frame, even when no handler will
                        // receive a value.
                        var axis = UnityEngine.Input.GetAxis(axisName);

                        // определяем, менялось ли значение в этом фрейме
                        float lastAxis;
                        // On the first frame lastAxis is 0, so with WhenChanged an axis that
                        // starts at zero sends nothing until it moves.
                        if (!axisValues.TryGetValue(axisName, out lastAxis))
                            axisValues.Add(axisName, lastAxis);
                        axisValues[axisName] = axis;

                        // запускаем пробег по всем обработчикам
                        var evt = new Event(axisName, axis);
                        foreach (var handler in subHandlers.Value)
                        {
                            // определяем посылать ли нам значение обработчику. 
                            SendMode sendMode;
                            // A handler with no recorded send mode receives every frame, including
                            // zero values.
                            if (handlersSendMode.TryGetValue(handler, out sendMode))
                            {
                                // если посылаем на обновление только когда меняется значение
                                if (sendMode == SendMode.WhenChanged)
                                {
                                    if (lastAxis == axis)
                                        continue;
                                }
                                // посылаем обновление весегда за исключением ситауций 
                                // когда значение нулевое. Этот обработчик вызиваем только при нененулонвом значении
                                else if (sendMode == SendMode.EachFrame)
                                {
                                    if (Mathf.Abs(axis) <= float.Epsilon)
                                        continue;
                                }
                            }

                            // посылаем выцов обработчика
                            handler.HandleEvent(evt);
                            // останавливаем обработку события (IsHandled) равно true
                            if (evt.IsHandled)
                                break;
                        }
                    }
                }
                finally
                {
                    subscribedAxis.EndEventsProcessing();
                }
            }

            /// <summary>
            /// Подписка на обновление, событый с обновлением значения оси. Обработчик будет
            /// обновляться каждый фрейм независимо измениося значение или нет.
            /// </summary>
            /// <param name="target">Обработчик событие</param>
            /// <param name="axisName">Ося за которой нужно следить</param>
            public void Subscribe(EventTarget target, string axisName)
            {
                Subscribe(target, axisName, SendMode.EachFrame);
            }

            /// <summary>
            /// Подписка на обновление, событый с обновлением значения оси.
            /// Параметр sendMode определяет как часто будет обновляться значение
            /// </summary>
            /// <param name="target">Обработчик событие</param>
            /// <param name="axisName">Ося за которой нужно следить</param>
            /// <param name="sendMode">Периодичность обновлений</param>
            public void Subscribe(EventTarget target, string axisName, SendMode sendMode)
            {
                // If no priority is registered, the priority manager logs a warning and uses 0.
                var prio = priorityManager.GetHandlerPriority<Event>(target);
                // The send mode is stored per handler, not per axis, so the most recent Subscribe
                // sets the mode for all axes of that target.
                handlersSendMode[target] = sendMode;
                subscribedAxis.Subscribe(target, axisName, prio);
            }

            public void Unsubscribe(EventTarget target, string axisName)
            {
                subscribedAxis.Unsubscribe(target, axisName);
                // The target's send mode is removed only once it is subscribed to no other axes.
                if (!IsSubscribedToAnyAxis(target))
                    handlersSendMode.Remove(target);
            }

            private bool IsSubscribedToAnyAxis(EventTarget target)
            {
                foreach (var subHandlers in subscribedAxis)
                    foreach (var handler in subHandlers.Value)
                        if (handler == target)
                            return true;
                return false;
            }

            public void Unsubscribe(EventTarget target)
            {
                subscribedAxis.Unsubscribe(target);
                handlersSendMode.Remove(target);
            }
        }
    }
}
