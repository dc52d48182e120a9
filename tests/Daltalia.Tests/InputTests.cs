/*
 * Tests the input system by setting fake engine input, stepping the engine and comparing what
 * subscribed recorders logged. InputSystem is resolved from the root container on each call, and
 * Frame advances one 0.02 s step, so every test follows the same pattern: subscribe, set input,
 * step, assert. Recorder tags each line with its runtime type name, which lets Early, Late and
 * Recorder share one list and show the order of delivery. Later tests use the same pattern for
 * camera input, the cursor locker, visual-script nodes and the touch-mode switcher.
 */
using System.Collections.Generic;
using System.Reflection;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.Input;
using Daltalia.QuavaRel.Client;
using Daltalia.IO;
using Daltalia.VirtualJoystick;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class InputTests : EngineTest
    {
        /// <summary>
        /// Logs what it is sent; Early and Late differ only in their type, which their priority follows.
        /// </summary>
        public class Recorder : Axis.EventTarget, VirtualButtons.EventTarget, Keyboard.EventTarget, Mouse.EventTarget, Touches.EventTarget
        {
            /// <summary>
            /// Public and assignable so that two recorders can write to one list; the priority test
            /// gives Early the list of Late.
            /// </summary>
            public List<string> Log = new List<string>();
            /// <summary>
            /// When set, Record marks each event handled only after logging it, so the recorder
            /// that stops an event still logs it.
            /// </summary>
            public bool Handles;

            /// <summary>
            /// Each overload turns the event's fields into a short text. For example, an axis event
            /// for "Horizontal" at 0.5 on an Early instance is logged as "Early Horizontal 0.5".
            /// </summary>
            public void HandleEvent(Axis.Event ev) { Record(ev, ev.AxisName + " " + ev.Value); }
            public void HandleEvent(VirtualButtons.Event ev) { Record(ev, ev.ButtonName + " " + ev.ButtonState); }
            public void HandleEvent(Keyboard.Event ev) { Record(ev, ev.EventType + " " + ev.KeyCode); }
            /// <summary>
            /// Logs the event type, the button that caused the event and the buttons pressed, as in
            /// "MouseButtonDown Left Left".
            /// </summary>
            public void HandleEvent(Mouse.Event ev) { Record(ev, ev.EventType + " " + ev.EventFromButton + " " + ev.PressedButtons); }
            public void HandleEvent(Touches.Event ev) { Record(ev, "finger " + ev.Touch.FingerId + " " + ev.Touch.Phase); }

            /// <summary>
            /// GetType() returns the runtime subclass, so code written once in Recorder logs
            /// "Early", "Late" or "Recorder".
            /// </summary>
            private void Record(InputEventBase ev, string what)
            {
                Log.Add(GetType().Name + " " + what);
                if (Handles)
                    ev.MarkHandled();
            }
        }

        public class Early : Recorder { }
        public class Late : Recorder { }

        static InputSystem InputSystem()
        {
            return RootContext.GetContainer().Resolve<InputSystem>();
        }

        static void Frame()
        {
            EngineLoop.Step(0.02f);
        }

        [Fact]
        public void InputReachesItsHandlersInPriorityOrder()
        {
            Directory.CreateDirectory("($builddata)");
            // Late gets priority 1 for axis events and Early gets priority 2 for virtual-button
            // events. Nested types are keyed with '+'. The expected log puts the lower number
            // first: on the axis Early (0) comes before Late (1), and on Fire1 Late (0) comes
            // before Early (2).
            File.WriteAllText("($builddata)/InputPriority.json", "{ \"Daltalia.Tests.InputTests+Late\": { \"Daltalia.Input.Axis+Event\": 1 }, \"Daltalia.Tests.InputTests+Early\": { \"Daltalia.Input.VirtualButtons+Event\": 2 } }");
            var late = new Late();
            // Both recorders log into one list, so their entries interleave in delivery order.
            var early = new Early { Log = late.Log };
            // On the axis Late subscribes first, and on Fire1 Early subscribes first. Priority
            // therefore decides the order, not the order of subscription.
            InputSystem().Subscribe(late, "Horizontal");
            InputSystem().Subscribe(early, "Horizontal");
            InputSystem().Subscribe(early, "Fire1", VirtualButtons.ButtonState.Down);
            InputSystem().Subscribe(late, "Fire1", VirtualButtons.ButtonState.Down);

            UnityEngine.Input.SetAxis("Horizontal", 0.5f);
            UnityEngine.Input.SetButton("Fire1", true);
            Frame();

            // No priority given is 0; the buttons' priorities are their own, not the axes'.
            Assert.Equal(new[] { "Early Horizontal 0.5", "Late Horizontal 0.5", "Late Fire1 Down", "Early Fire1 Down" }, late.Log);
            // This second frame has the same input. Fire1 is now held rather than newly pressed,
            // so neither Down subscription fires. Early marks the axis event handled, so Late does
            // not get it.
            late.Log.Clear();
            early.Handles = true;
            Frame();
            Assert.Equal(new[] { "Early Horizontal 0.5" }, late.Log);
        }

        [Fact]
        public void ShippedAxisBindingMovesTheWalkCamera()
        {
            LocalizationTests.LoadBuiltScene("1");
            WalkCamera walk;
            UnityCamera orbit;
            CardboardCamera cardboard;
            NavigationTests.LoadCameras(out walk, out orbit, out cardboard);
            var fsm = RootContext.GetContainer().Resolve<ApplicationFSM>();
            fsm.Transit<ApplicationFSM.Navigation>(false);
            fsm.Transit<ApplicationFSM.Navigation.Walk>(walk);
            var start = walk.Position;

            UnityEngine.Input.SetAxis("Vertical", 1f);
            EngineLoop.Step(0.1f);

            // 2 units a second forward for 0.1 s; the motor's gravity moves it only down.
            Assert.Equal(start.z + 0.2f, walk.Position.z, 4);
            Assert.Equal(start.x, walk.Position.x, 4);
        }

        [Fact]
        public void AxesAndVirtualButtonsSendWhatTheirSubscriptionsAsk()
        {
            // The Early and Late subclasses only label the two logs here.
            var eachFrame = new Early();
            var whenChanged = new Late();
            InputSystem().Subscribe(eachFrame, "Horizontal");
            // whenChanged sends the axis only when its value differs from the last one. eachFrame,
            // the default, sends the axis every frame unless the value is zero.
            InputSystem().Subscribe(whenChanged, "Horizontal", Axis.SendMode.WhenChanged);
            InputSystem().Subscribe(eachFrame, "Fire1", VirtualButtons.ButtonState.Down | VirtualButtons.ButtonState.Up);
            InputSystem().Subscribe(whenChanged, "Fire1", VirtualButtons.ButtonState.Hold);

            // A first frame with no input logs nothing for either subscriber.
            Frame();
            UnityEngine.Input.SetAxis("Horizontal", 0.5f);
            UnityEngine.Input.SetButton("Fire1", true);
            // Over the two frames with the axis at 0.5 and Fire1 down, eachFrame gets the axis
            // both times but Down only the first time. whenChanged gets the axis once and Hold in
            // both frames.
            Frame();
            Frame();
            UnityEngine.Input.SetAxis("Horizontal", 0f);
            UnityEngine.Input.SetButton("Fire1", false);
            // After release, eachFrame gets Up and skips the zero axis. whenChanged gets the axis
            // change to 0.
            Frame();

            // Each frame skips a zero value, when changed sends the change back to zero too.
            Assert.Equal(new[] { "Early Horizontal 0.5", "Early Fire1 Down", "Early Horizontal 0.5", "Early Fire1 Up" }, eachFrame.Log);
            Assert.Equal(new[] { "Late Horizontal 0.5", "Late Fire1 Hold", "Late Fire1 Hold", "Late Horizontal 0" }, whenChanged.Log);

            // This removes both of eachFrame's subscriptions, so a frame with a nonzero axis adds
            // nothing to its 4 entries.
            InputSystem().UnsubscribeAll(eachFrame);
            UnityEngine.Input.SetAxis("Horizontal", 1f);
            Frame();
            Assert.Equal(4, eachFrame.Log.Count);
        }

        [Fact]
        public void KeysMouseAndTouchesReachTheirSubscribers()
        {
            var keys = new Early();
            var mouse = new Late();
            var finger = new Recorder();
            // The cast selects the keyboard overload, because Recorder implements several
            // EventTarget interfaces.
            InputSystem().Subscribe((Keyboard.EventTarget)keys, KeyCode.Escape);
            // With no filter argument, this subscriber receives every mouse event kind that the
            // expected log lists.
            InputSystem().Subscribe((Mouse.EventTarget)mouse);
            // Subscribed with 1. The expected log has only finger 1's events, although finger 0
            // also begins in the same frame.
            InputSystem().Subscribe(finger, 1);

            UnityEngine.Input.SetKey("escape", true);
            UnityEngine.Input.mousePosition = new Vector3(10, 20, 0);
            UnityEngine.Input.SetMouseButton(0, true);
            UnityEngine.Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Began }, new UnityEngine.Touch { fingerId = 1, phase = TouchPhase.Began } };
            Frame();
            UnityEngine.Input.SetKey("escape", false);
            UnityEngine.Input.SetMouseButton(0, false);
            UnityEngine.Input.SetAxis("Mouse ScrollWheel", 0.1f);
            // In this frame the expected mouse order is wheel, then Hold, then Up. PressedButtons
            // still reads Left on the wheel event and None on the two button events.
            UnityEngine.Input.touches = new[] { new UnityEngine.Touch { fingerId = 1, phase = TouchPhase.Ended } };
            Frame();

            Assert.Equal(new[] { "Early KeyDown Escape", "Early KeyUp Escape" }, keys.Log);
            Assert.Equal(new[] { "Late MouseMove None None", "Late MouseButtonDown Left Left", "Late MouseWheel None Left", "Late MouseButtonHold Left None", "Late MouseButtonUp Left None" }, mouse.Log);
            Assert.Equal(new[] { "Recorder finger 1 Began", "Recorder finger 1 Ended" }, finger.Log);
        }

        [Fact]
        public void ActiveInputLocksTheCursor()
        {
            var go = new GameObject("CursorLocker");
            // The object is kept inactive while its private fields are written by reflection, so
            // the values are in place before it becomes active.
            go.SetActive(false);
            var locker = go.AddComponent<InputEventCursorLocker>();
            // The locker watches only the "Mouse X" axis and the Fire1 button, with no keys.
            NavigationTests.Set(locker, "axes", new[] { "Mouse X" });
            NavigationTests.Set(locker, "keys", new string[0]);
            NavigationTests.Set(locker, "buttons", new[] { "Fire1" });
            go.SetActive(true);
            var cursor = RootContext.GetContainer().Resolve<CursorLocker>();
            cursor.Activate();

            UnityEngine.Input.SetAxis("Mouse X", 0.5f);
            Frame();
            // Both the locker's own flag and the engine's Screen.lockCursor must agree.
            Assert.True(cursor.CursorLocked && Screen.lockCursor);

            // A drift under the idle threshold counts as no input.
            UnityEngine.Input.SetAxis("Mouse X", 0.001f);
            Frame();
            Assert.False(cursor.CursorLocked || Screen.lockCursor);
        }

        [Fact]
        public void CameraInputTakesAxesOnlyWhileTheCursorIsLocked()
        {
            var cameraInput = RootContext.GetContainer().Resolve<CameraInput>();
            var cursor = RootContext.GetContainer().Resolve<CursorLocker>();
            var turns = new List<float>();
            // turns.Add serves as the handler and records each "Mouse X" value passed to it.
            cameraInput.AddAxisHandler("Mouse X", turns.Add);
            cameraInput.Activate();

            UnityEngine.Input.SetAxis("Mouse X", 0.5f);
            // The axis stays at 0.5 over three frames: unlocked, then locked, then unlocked again.
            // Only the locked frame should deliver a value, so exactly one 0.5 is expected.
            Frame();
            cursor.Lock();
            Frame();
            cursor.Unlock();
            Frame();

            Assert.Equal(new[] { 0.5f }, turns);
            cameraInput.Deactivate();
        }

        [Fact]
        public void MouseButtonNodeRaisesOnlyItsEvent()
        {
            var node = new uScriptAct_InputSystemMouseButtonEvent();
            var events = 0;
            node.OnEvent += (sender, args) => events++;
            // The node fires only for MouseUp of the right button.
            node.Activate(uScriptAct_InputSystemMouseButtonEvent.EventType.MouseUp, uScriptAct_InputSystemMouseButtonEvent.Button.Right);

            UnityEngine.Input.SetMouseButton(0, true);
            UnityEngine.Input.SetMouseButton(1, true);
            // Both buttons are pressed but neither is released, so no MouseUp happens yet.
            Frame();
            Assert.Equal(0, events);
            UnityEngine.Input.SetMouseButton(0, false);
            UnityEngine.Input.SetMouseButton(1, false);
            // Both buttons are released, but only the right button counts, so the count is 1.
            Frame();
            Assert.Equal(1, events);

            // After Deactivate with the same arguments, a full right click leaves the count at 1.
            node.Deactivate(uScriptAct_InputSystemMouseButtonEvent.EventType.MouseUp, uScriptAct_InputSystemMouseButtonEvent.Button.Right);
            UnityEngine.Input.SetMouseButton(1, true);
            Frame();
            UnityEngine.Input.SetMouseButton(1, false);
            Frame();
            Assert.Equal(1, events);
        }

        [Fact]
        public void TwoFingerNodesReportRotationAndZoom()
        {
            Directory.CreateDirectory("($builddata)/ActionsBindings");
            // The binding file lists the rotate node at priority 0 and the zoom node at priority 1
            // under the action "OnToucheEvent".
            File.WriteAllText("($builddata)/ActionsBindings/RawTouchActionBinding.json", "{ \"g\": [ { \"typeName\": \"Daltalia.uScript_HandleFreeTouchRotate\", \"actionName\": \"OnToucheEvent\", \"priority\": 0 }, { \"typeName\": \"Daltalia.uScript_HandleFreeTouchZoom\", \"actionName\": \"OnToucheEvent\", \"priority\": 1 } ] }");
            var go = new GameObject("Gestures");
            var rotate = go.AddComponent<uScript_HandleFreeTouchRotate>();
            var zoom = go.AddComponent<uScript_HandleFreeTouchZoom>();
            var angles = new List<float>();
            var zooms = new List<float>();
            rotate.OnTouchBegin += (sender, args) => angles.Add(args.Angle);
            rotate.OnTouchMove += (sender, args) => angles.Add(args.Angle);
            zoom.OnTouchMove += (sender, args) => zooms.Add(args.Zoom);

            // At the start the second finger lies on the +x side of the first, so the starting
            // angle is 0.
            UnityEngine.Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, position = new Vector2(0, 0), phase = TouchPhase.Began }, new UnityEngine.Touch { fingerId = 1, position = new Vector2(100, 0), phase = TouchPhase.Began } };
            Frame();
            // The second finger turns a quarter about the first and moves twice as far from it.
            UnityEngine.Input.touches = new[] { new UnityEngine.Touch { fingerId = 1, position = new Vector2(0, 200), phase = TouchPhase.Moved } };
            Frame();

            // Finger 1 goes from (100, 0) to (0, 200) about finger 0 at (0, 0). The angle goes
            // from 0 to 90 degrees, and the distance from 100 to 200, giving a zoom of 200 / 100 =
            // 2. Only zoom's move event is subscribed, so the begin event adds no zoom.
            Assert.Equal(new[] { 0f, 90f }, angles);
            Assert.Equal(new[] { 2f }, zooms);
        }

        [Fact]
        public void TouchModeChoosesWhereTheSwitcherPutsItsObject()
        {
            // As in a run where the exhibition client has not started (it forces touch mode); a test before may have started it.
            typeof(ClientImplementation).GetField("isActivated", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            var defaultParent = new GameObject("Default").transform;
            var touchParent = new GameObject("Touch").transform;
            // Each pass sets the static flag first and then builds a fresh panel and switcher, so
            // each case starts new.
            foreach (var touch in new[] { true, false })
            {
                TouchMode.IsTouch = touch;
                var obj = new GameObject("Panel");
                var switcher = new GameObject("Switcher").AddComponent<TouchModeChangeParentSwitcher>();
                switcher.obj = obj;
                switcher.parentInDefault = defaultParent;
                switcher.parentInTouch = touchParent;

                // One frame lets the new switcher place its object.
                Frame();

                Assert.Same(touch ? touchParent : defaultParent, obj.transform.parent);
            }
        }
    }
}
