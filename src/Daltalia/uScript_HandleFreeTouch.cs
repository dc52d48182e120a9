/*
 * Tracks one free finger at a time and reports its drag to graphs as begin, move and end events.
 * The injected actions manager routes touch events to OnToucheEvent. A finger is claimed only when
 * it begins outside the touch GUI root, and touches from other fingers are ignored until the
 * claimed finger ends. The GUI root is looked up by name and held in a static field shared by
 * every instance. Inject must run before OnEnable, which subscribes through the manager without a
 * null check.
 */
namespace Daltalia
{
  using System;

	using ActionsSystem;
	using DependencyInjection;

	using UnityEngine;

    [FriendlyName("Handle free touch")]
    [NodePath("Events/Input System")]
    [ActionHandler]
    public class uScript_HandleFreeTouch : uScriptEventInject
    {
        public class TouchEventArgs : System.EventArgs
        {
            private readonly Vector2 position;
            private readonly Vector2 delta;
    
            public TouchEventArgs(Vector2 position, Vector2 delta)
            {
                this.position = position;
                this.delta = delta;
            }
    
            [FriendlyName("Position", "Position of touch")]
            public Vector2 Position
            {
                get
                {
                    return position;
                }
            }
    
            [FriendlyName("Delta", "Delta move of touch")]
            public Vector2 Delta
            {
                get
                {
                    return delta;
                }
            }

        }

        /// <summary>
        /// A value of -1 means no finger is claimed; any other value is the id of the tracked
        /// finger.
        /// </summary>
        private int fingerID = -1;
        /// <summary>
        /// Position at the last reported event. Move and end deltas are measured from it.
        /// </summary>
        private Vector2 lastPos;

        public event Action<object, TouchEventArgs> OnTouchBegin;
        public event Action<object, TouchEventArgs> OnTouchMove;
        public event Action<object, TouchEventArgs> OnTouchEnd;

        /// <summary>
        /// Static, so one lookup serves every instance. It is cleared when any instance is
        /// destroyed, and the next Inject call looks it up again.
        /// </summary>
        private static Transform uGUIRoot;

        private ActionsManager actionsManager;

        private void OnEnable()
        {
            // Clears any claim, so a finger that was held when the component was last disabled is
            // no longer tracked.
            this.fingerID = -1;

            this.actionsManager.Subscribe(this);
        }

        private void OnDisable()
        {
            // The null check covers a component that is disabled before injection has supplied the
            // manager.
            if (this.actionsManager != null)
        		{
            this.actionsManager.Unsubscribe(this);
        		}
        }

        [InjectMethod]
        private void Inject(ActionsManager _actionsManager)
        {
            this.actionsManager = _actionsManager;
            // GUI_Mobile is preferred and GUI_Touch is tried only if it is not found. uGUIRoot
            // stays null when neither exists.
            if (uGUIRoot == null)
            {
                GameObject go = GameObject.Find("GUI_Mobile");
                if (go == null)
                {
                    go = GameObject.Find("GUI_Touch");
                }
                if (go)
                {
                    uGUIRoot = go.transform;
                }
            }
        }

        private void OnDestroy()
        {
            uGUIRoot = null;
        }

        [ActionHandler]
        public void OnToucheEvent(Input.Touches.Touch touch)
        {
            // With no finger claimed, only a touch in the Began phase can start tracking.
            if (this.fingerID == -1)
            {
                if (touch.Phase != Input.Touches.Phase.Began)
                {
                    return;
                }

                // A touch that starts over the GUI root is ignored, so that drag raises no events
                // at all.
                if (UIUtilities.IsIntersect(touch.Position, uGUIRoot))
                {
                    return;
                }

                this.fingerID = touch.FingerId;
                this.lastPos = touch.Position;

                // These events are raised only when a graph has subscribed to them.
                if (this.OnTouchBegin != null)
                {
                    // Begin carries a zero delta because there is no earlier position.
                    this.OnTouchBegin(this, new TouchEventArgs(touch.Position, Vector2.zero));
                }
            }
            else
            {
                // With a finger claimed, touches from every other finger are ignored until the
                // claimed one ends.
                if (touch.FingerId != this.fingerID)
                {
                    return;
                }

                if (touch.Phase == Input.Touches.Phase.Ended)
                {

                    if (this.OnTouchEnd != null)
                    {
                        // The end delta is measured from the last reported position. For example,
                        // last (100,200) and end (110,195) give delta (10,-5).
                        this.OnTouchEnd(this, new TouchEventArgs(touch.Position, touch.Position - this.lastPos));
                    }

                    // Releasing the claim lets the next Began touch start a new drag.
                    this.fingerID = -1;

                    return;
                }

                // Every phase of the tracked finger other than Ended is reported as a move.
                if (this.OnTouchMove != null)
                {
                    this.OnTouchMove(this, new TouchEventArgs(touch.Position, touch.Position - this.lastPos));
                }

                // Updated after raising the event, so the next delta is relative to this event's
                // position.
                this.lastPos = touch.Position;
            }
        }
    }
}
