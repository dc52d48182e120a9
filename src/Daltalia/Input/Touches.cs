/*
 * Models touch input and the subsystem that dispatches it. On each update, the injected
 * TouchesManager gathers touches from its sub-managers, for example UnityTouchesManagerImpl, which
 * copies Unity's touches into immutable Touch objects. The subsystem then offers each touch to
 * subscribers in priority order, skips subscribers tied to a different finger, and stops for that
 * touch once a handler marks it handled. UnityTouchesModule registers the Unity sub-manager with
 * the container.
 */
using System.Collections.Generic;
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Misc;

namespace Daltalia.Input
{
    public static partial class Touches
    {
        /// <summary>
        /// Mirrors Unity's TouchPhase; EncodePhase maps any other Unity phase to Canceled.
        /// </summary>
        public enum Phase
        {
            Began,
            Moved,
            Stationary,
            Ended,
            Canceled
        }

        #region Touch Event

        /// <summary>
        /// Immutable snapshot of one touch for one frame.
        /// </summary>
        public class Touch
        {
            private readonly Vector2 deltaPosition;
            private readonly float deltaTime;
            private readonly int fingerId;
            private readonly Phase phase;
            private readonly Vector2 position;
            private readonly int tapCount;

            public Touch(int fingerId, Vector2 position, Vector2 deltaPosition, float deltaTime, int tapCount,
                         Phase phase)
            {
                this.fingerId = fingerId;
                this.position = position;
                this.deltaPosition = deltaPosition;
                this.deltaTime = deltaTime;
                this.tapCount = tapCount;
                this.phase = phase;
            }

            public Vector2 DeltaPosition
            {
                get { return deltaPosition; }
            }

            public float DeltaTime
            {
                get { return deltaTime; }
            }

            public int FingerId
            {
                get { return fingerId; }
            }

            public Phase Phase
            {
                get { return phase; }
            }

            public Vector2 Position
            {
                get { return position; }
            }
            
            public int TapCount
            {
                get { return tapCount; }
            }
        }

        #endregion Touch Event
      
        public interface EventTarget : InputEventTarget
        {
            #region Touch Event - Inheritance candidate

                void HandleEvent(Event ev);
            #endregion
        }

        #region Touch Event - Inheritance candidate

            public class Event : InputEventBase
            {
                private readonly Touch touch;
                public Event( Touch touch)
                {
                    this.touch = touch;
                }

                public Touch Touch
                {
                    get { return touch; }
                }
            }
        #endregion

        #region UnityTouchesManagerImpl

            public class UnityTouchesManagerImpl : TouchesManagerBase, TouchesSubManager
            {
                /// <summary>
                /// Rebuilt on every Update, so FrameTouches holds only touches from the latest
                /// call.
                /// </summary>
                private readonly List<Touch> currentTouches = new List<Touch>();

                #region TouchesManagerBase
                    public void Update()
                    {
                        currentTouches.Clear();
                        for (int i = 0; i < UnityEngine.Input.touchCount; i++)
                        {
                            UnityEngine.Touch unityTouch = UnityEngine.Input.touches[i];
                            Phase phase = EncodePhase(unityTouch.phase);
                            currentTouches.Add(new Touch(unityTouch.fingerId, unityTouch.position, unityTouch.deltaPosition, unityTouch.deltaTime, unityTouch.tapCount, phase));
                        }
                    }
                #endregion TouchesManagerBase

                /// <summary>
                /// Any phase other than Began, Moved, Stationary or Ended, including Unity's
                /// Canceled, becomes Canceled.
                /// </summary>
                private static Phase EncodePhase(TouchPhase touchPhase)
                {
                    switch (touchPhase)
                    {
                        case TouchPhase.Began:  return Phase.Began;
                        case TouchPhase.Moved:  return Phase.Moved;
                        case TouchPhase.Stationary:  return Phase.Stationary;
                        case TouchPhase.Ended:  return Phase.Ended;
                    default: return Phase.Canceled;
                    }
                }

                /// <summary>
                /// Returns the list itself, which the next Update clears and refills.
                /// </summary>
                public IEnumerable<Touch> FrameTouches
                {
                    get { return currentTouches; }
                }
            }
        #endregion UnityTouchesManagerImpl


        #region TouchesManagerImpl

            public class TouchesManagerImpl : TouchesManager
            {
                private readonly List<Touch> currentTouches = new List<Touch>();

                /// <summary>
                /// Starts as an empty array, which the container may replace with the registered
                /// sub-managers.
                /// </summary>
                [Inject]
                private readonly TouchesSubManager[] subManagers = new TouchesSubManager[]{};

                /// <summary>
                /// Each sub-manager is updated before its touches are read, and touches are
                /// appended in sub-manager order. For example, sub-managers with 2 and 1 touches
                /// give 3 touches that frame.
                /// </summary>
                public void Update()
                {
                    currentTouches.Clear();
                    foreach (var subManager in subManagers)
                    {
                        subManager.Update();
                        currentTouches.AddRange(subManager.FrameTouches);
                    }
                }
                public IEnumerable<Touch> FrameTouches
                {
                    get { return currentTouches; }
                }
            }
        #endregion TouchesManagerImpl

        public interface TouchesManagerData
        {
            IEnumerable<Touch> FrameTouches { get; }                              
        }

        public interface TouchesManagerBase : TouchesManagerData
        {
            void Update();                                              
        }

        #region SubSystem

            /// <summary>
            /// Priority -1 is read by the input system when it orders subsystems.
            /// </summary>
            [SubSystemPriority(-1)]
            public class SubSystem : InputSubSystem
            {
                #region Variable Defs
                    [Inject]
                    private readonly TouchesManager touchesManager;
                    [Inject]
                    private readonly HandlersPriorityManager priorityManager;
                    
                    /// <summary>
                    /// Targets subscribed with a finger id; a target with no entry receives every
                    /// finger.
                    /// </summary>
                    private readonly Dictionary<InputEventTarget, int> fingerIds = new Dictionary<InputEventTarget, int>();

                    
                    /// <summary>
                    /// Subscribers are kept ordered by the priority from HandlersPriorityManager.
                    /// </summary>
                    private readonly CustomSortedList<EventTarget, int> subscribedTouches = new CustomSortedList<EventTarget, int>();
                #endregion Variable Defs

                #region InputSubSystem - Update

                    /// <summary>
                    /// Targets that are not touch event targets are ignored.
                    /// </summary>
                    void InputSubSystem.Unsubscribe(InputEventTarget target)
                    {
                        var touchesTarget = target as EventTarget;
                        if (touchesTarget != null)
                            Unsubscribe(touchesTarget);
                    }

                    void InputSubSystem.Update()
                    {
                        // The manager must be updated before FrameTouches is read, because Update
                        // clears and refills its touch list.
                        touchesManager.Update();
                        IEnumerable<Touch> frameTouches = touchesManager.FrameTouches;
                        foreach (Touch touch in frameTouches)
                        {
                            // Subscribers are visited in priority order for each touch. A
                            // subscriber with a finger filter skips touches from other fingers but
                            // does not stop them reaching later subscribers.
                            foreach (EventTarget focusable in subscribedTouches)
                            {
                                int fingerId;
                                if (fingerIds.TryGetValue(focusable, out fingerId))
                                {
                                    if (touch.FingerId != fingerId)
                                        continue;
                                }
                                // A new Event is created for each subscriber, so a handler that
                                // marks it handled stops dispatch only for the current touch.
                                var touchEvent = new Event(touch);
                                focusable.HandleEvent(touchEvent);
                                if (touchEvent.IsHandled)
                                    break;

                            }
                        }
                    }
                #endregion InputSubSystem - Update

                public void Subscribe(EventTarget target)
                {
                    var priority = priorityManager.GetHandlerPriority<Event>(target);
                    subscribedTouches.Add(target, priority);
                }

                /// <summary>
                /// Records the finger filter as well; calling again overwrites the finger id. The
                /// plain Subscribe leaves any earlier finger entry in place.
                /// </summary>
                public void Subscribe(EventTarget target, int fingerId)
                {
                    var priority = priorityManager.GetHandlerPriority<Event>(target);
                    subscribedTouches.Add(target, priority);
                    fingerIds[target] = fingerId;
                }

                /// <summary>
                /// Removes both the subscription and any finger filter.
                /// </summary>
                public void Unsubscribe(EventTarget target)
                {
                    subscribedTouches.RemoveItem(target);
                    fingerIds.Remove(target);
                }
            }
        #endregion SubSystem
    }

    [ModuleDependency(typeof(InputSystemModule))]
    public class UnityTouchesModule : Module
    {
        public UnityTouchesModule()
        {
        }

        public override void RegisterTypes(Container container)
        {
            // Registers the Unity-backed touch sub-manager under the name UnityTouchesManager.
            container.RegisterType<Touches.TouchesSubManager, Touches.UnityTouchesManagerImpl>("UnityTouchesManager");
        }
    }
}
