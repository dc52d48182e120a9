/*
 * Tests the viewer scene's mode graphs and how touch and interface input switch ApplicationFSM
 * modes. The helpers load the main scene, map camera names to cameras, fetch a graph from its host
 * object, list the active states' type names, feed one touch per engine step, and build a sized
 * interface button. Tests change modes through FSM().Transit or through clicks with one shared
 * pointer event, step the engine, and check the active modes, the CameraManager's active camera
 * and which panels show.
 */
using System.Collections.Generic;
using System.Linq;
using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Daltalia.Tests
{
    public class ModeGraphTests : EngineTest
    {
        /// <summary>
        /// This one empty pointer event is passed to every click, press and release in these tests.
        /// </summary>
        internal static readonly PointerEventData Pointer = new PointerEventData();

        /// <summary>
        /// The player's viewer scene; its cameras by their names.
        /// </summary>
        internal static Dictionary<string, UnityCamera> LoadCameras()
        {
            ViewerPanelTests.LoadMainScene();
            // Each name maps to NavigationTests.Camera<UnityCamera>, which finds the camera
            // whether or not it is active.
            return new[] { "FlyCamera", "WalkCamera", "OrbitViewCamera", "TopViewCamera", "CardboardCamera" }.ToDictionary(name => name, NavigationTests.Camera<UnityCamera>);
        }

        internal static T Graph<T>(string host) where T : uScriptLogic, new()
        {
            // GameObject.Find only returns active objects, so the host must be active when this is
            // called.
            return GameObject.Find(host).GetComponent<uScript_GraphHost<T>>().Graph;
        }

        internal static ApplicationFSM FSM()
        {
            return RootContext.GetContainer().Resolve<ApplicationFSM>();
        }

        static string Modes()
        {
            // The type names of the active states, joined by spaces, for example "Navigation
            // Walk".
            return string.Join(" ", FSM().ActiveStates.Select(s => s.GetType().Name));
        }

        internal static void Touch(int finger, TouchPhase phase, float x, float y)
        {
            // The touch is present for exactly one step and then cleared, so each phase of a
            // gesture takes one call.
            UnityEngine.Input.touches = new[] { new UnityEngine.Touch { fingerId = finger, phase = phase, position = new Vector2(x, y) } };
            EngineLoop.Step(0.02f);
            UnityEngine.Input.touches = new UnityEngine.Touch[0];
        }

        static GameObject Button(GameObject parent, string name, Vector2 position)
        {
            // A 100 × 100 ExtraEventsButton, placed at the given anchored position under the
            // parent.
            var go = new GameObject(name, typeof(RectTransform), typeof(ExtraEventsButton));
            go.transform.SetParent(parent.transform, false);
            ((RectTransform)go.transform).anchoredPosition = position;
            ((RectTransform)go.transform).sizeDelta = new Vector2(100, 100);
            return go;
        }

        [Fact]
        public void SwipesTurnAndTheUpButtonMovesTheWalkCameraWhoseModeShowsTheJoystick()
        {
            var cameras = LoadCameras();
            var joystick = GameObject.Find("VirtualJoystick");
            var up = GameObject.Find("Up").GetComponent<ExtraEventsButton>();
            var walk = cameras["WalkCamera"];
            var locker = RootContext.GetContainer().Resolve<CursorLocker>();

            // The joystick shows in Walk, hides in OrbitView and shows again on return to Walk.
            FSM().Transit<ApplicationFSM.Navigation>(false);
            FSM().Transit<ApplicationFSM.Navigation.Walk>(walk);
            Assert.True(joystick.activeSelf);
            FSM().Transit<ApplicationFSM.OrbitView>(cameras["OrbitViewCamera"]);
            Assert.False(joystick.activeSelf);
            FSM().Transit<ApplicationFSM.Navigation.Walk>(walk);
            Assert.True(joystick.activeSelf);

            // Touch begin locks the cursor and touch end unlocks it.
            Touch(0, TouchPhase.Began, 500, 500);
            Assert.True(locker.CursorLocked);
            Touch(0, TouchPhase.Moved, 510, 495);
            Touch(0, TouchPhase.Ended, 510, 495);
            Assert.False(locker.CursorLocked);
            // A move of (10, -5) is a fifth of it in turns of 3 degrees: 6 to the right and 3 down.
            Assert.True(walk.Rotation == Quaternion.Euler(3, 6, 0));

            // A touch that starts on a button of the interface turns nothing.
            Touch(1, TouchPhase.Began, 120, 80);
            Touch(1, TouchPhase.Moved, 200, 80);
            Touch(1, TouchPhase.Ended, 200, 80);
            Assert.True(walk.Rotation == Quaternion.Euler(3, 6, 0));

            var start = walk.Position;
            // Up is held for one 0.1 s step and then released. The move is measured along the
            // camera's forward, and pressing the button leaves the cursor unlocked.
            up.OnPointerDown(Pointer);
            EngineLoop.Step(0.1f);
            up.OnPointerUp(Pointer);
            EngineLoop.Step(0.1f);
            Assert.True(Vector3.Dot(walk.Position - start, walk.Rotation * Vector3.forward) > 0f);
            Assert.False(locker.CursorLocked);
        }

        [Fact]
        public void TheBackButtonAndEscapeOverTheCardboardPanelReturnToTheModeLastLeft()
        {
            var cameras = LoadCameras();
            var graph = Graph<uScriptGraph_PreviousApplicationState>("PreviousApplicationState");
            var back = graph.Button;
            var cardboardPanel = graph.CardboardPanel;
            // A step separates each click and transition in this test.
            EngineLoop.Step(0.02f);
            // With no mode left yet it flies.
            back.GetComponent<Button>().OnPointerClick(Pointer);
            Assert.Equal("Navigation Fly", Modes());
            EngineLoop.Step(0.02f);
            FSM().Transit<ApplicationFSM.Navigation.Walk>(cameras["WalkCamera"]);
            EngineLoop.Step(0.02f);
            FSM().Transit<ApplicationFSM.Interactive3DMap>(cameras["TopViewCamera"]);
            EngineLoop.Step(0.02f);

            // Interactive3DMap was entered from Walk, so back returns to Walk with WalkCamera
            // active. A second back returns to Interactive3DMap, the mode just left.
            back.GetComponent<Button>().OnPointerClick(Pointer);
            Assert.Equal("Navigation Walk", Modes());
            Assert.Same(cameras["WalkCamera"], RootContext.GetContainer().Resolve<CameraManager>().ActiveCamera);
            EngineLoop.Step(0.02f);
            back.GetComponent<Button>().OnPointerClick(Pointer);
            Assert.Equal("Interactive3DMap", Modes());

            // Escape goes back only while the Cardboard panel shows.
            EngineLoop.Step(0.02f);
            UnityEngine.Input.SetKey("escape", true);
            EngineLoop.Step(0.02f);
            Assert.Equal("Interactive3DMap", Modes());
            // Escape is still held during the step after the panel is shown. No step follows the
            // release, so the mode changed while the key was down.
            cardboardPanel.SetActive(true);
            EngineLoop.Step(0.02f);
            UnityEngine.Input.SetKey("escape", false);
            Assert.Equal("Navigation Walk", Modes());
        }

        [Fact]
        public void TheMapToggleEntersTheMapWhoseModeShowsItsControlsAndKeepsTheToggleOn()
        {
            var cameras = LoadCameras();
            var host = GameObject.Find("MapToggle");
            var controls = Graph<uScriptGraph_Interactive3DMap>("MapToggle").ControlsPanel;
            EngineLoop.Step(0.02f);
            var toggle = host.GetComponent<Toggle>();

            // One click enters Interactive3DMap with TopViewCamera active, shows the controls and
            // leaves the toggle on.
            toggle.OnPointerClick(Pointer);
            Assert.Equal("Interactive3DMap", Modes());
            Assert.Same(cameras["TopViewCamera"], RootContext.GetContainer().Resolve<CameraManager>().ActiveCamera);
            Assert.True(controls.activeSelf && toggle.isOn);

            // Transit to Navigation with true hides the controls and turns the toggle off.
            FSM().Transit<ApplicationFSM.Navigation>(true);
            Assert.False(controls.activeSelf || toggle.isOn);
        }

        [Fact]
        public void TheMapsCompassFollowsItsCameraAndTeleportModeBringsTheWalkCameraWhereItsCursorMeetsTheGround()
        {
            var cameras = LoadCameras();
            var graph = Graph<uScriptGraph_Interactive3DMapUIControls>("MapControls");
            FSM().Transit<ApplicationFSM.Navigation>(false);
            FSM().Transit<ApplicationFSM.Navigation.Walk>(cameras["WalkCamera"]);

            FSM().Transit<ApplicationFSM.Interactive3DMap>(cameras["TopViewCamera"]);
            // The top camera is placed 50 up, pitched 60 degrees with a yaw of 30. The compass
            // image turns to -30 about z.
            cameras["TopViewCamera"].Teleport(new Vector3(0, 50, 0), Quaternion.Euler(60, 30, 0));
            EngineLoop.Step(0.02f);
            Assert.True(graph.NorthImage.transform.rotation == Quaternion.Euler(0, 0, -30));

            var teleport = graph.TeleportToggle.GetComponent<Toggle>();
            teleport.OnPointerClick(Pointer);
            // Teleport mode sets a cursor texture 16 pixels wide.
            Assert.Equal(16, Cursor.texture.width);
            // A right click in the middle of the screen finds the ground where the camera looks, 57.7 away; the
            // navigation comes back with the walk camera 10 above it.
            UnityEngine.Input.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
            UnityEngine.Input.SetMouseButton(1, true);
            EngineLoop.Step(0.02f);
            UnityEngine.Input.SetMouseButton(1, false);
            EngineLoop.Step(0.02f);
            Assert.Equal("Navigation Walk", Modes());
            // The horizontal reach is 50 / tan 60° ≈ 28.87, along a yaw of 30°. That gives x =
            // 28.87 × sin 30° ≈ 14.43 and z = 28.87 × cos 30° = 25, with the walk camera 10 above
            // ground at 0.
            Assert.True(Vector3.Distance(cameras["WalkCamera"].Position, new Vector3(14.434f, 10f, 25f)) < 0.1f);

            // Once back in Walk, moving the top camera changes nothing. The toggle is off, the
            // cursor texture is null and the compass keeps -30.
            cameras["TopViewCamera"].Teleport(Vector3.zero, Quaternion.identity);
            EngineLoop.Step(0.02f);
            Assert.False(teleport.isOn);
            Assert.Null(Cursor.texture);
            Assert.True(graph.NorthImage.transform.rotation == Quaternion.Euler(0, 0, -30));
        }

        [Fact]
        public void TheFreeTouchNodeFollowsOneFingerThatStartsOffTheInterfaceControls()
        {
            LocalizationTests.LoadBuiltScene("1");
            var gui = new GameObject("GUI_Mobile", typeof(RectTransform));
            // Finger 0 later starts at (100, 100), where this button is placed, and the expected
            // log has no entry for it.
            Button(gui, "Menu", new Vector2(100, 100));
            var node = new GameObject("Touches").AddComponent<Daltalia.uScript_HandleFreeTouch>();
            var seen = new List<string>();
            node.OnTouchBegin += (sender, args) => seen.Add("begin " + args.Delta);
            node.OnTouchMove += (sender, args) => seen.Add("move " + args.Delta);
            node.OnTouchEnd += (sender, args) => seen.Add("end " + args.Delta);

            Touch(0, TouchPhase.Began, 100, 100);
            Touch(0, TouchPhase.Ended, 100, 100);
            Touch(1, TouchPhase.Began, 300, 300);
            // Finger 2 begins while finger 1 is down, and its moves add nothing.
            Touch(2, TouchPhase.Began, 400, 400);
            Touch(1, TouchPhase.Moved, 310, 300);
            Touch(2, TouchPhase.Moved, 410, 400);
            Touch(1, TouchPhase.Ended, 310, 290);

            // Each delta is the change since the finger's last report. Begin gives zero, moving
            // 300 to 310 in x gives (10, 0), and moving 300 to 290 in y gives (0, -10).
            Assert.Equal(new[] { "begin " + Vector2.zero, "move " + new Vector2(10, 0), "end " + new Vector2(0, -10) }, seen);
        }
    }
}
