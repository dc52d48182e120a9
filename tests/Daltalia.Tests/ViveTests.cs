/*
 * Tests the headset components against a Rig built in code: a walk camera and a "ViveWalkCamera"
 * object with overlay and head cameras and a controller manager, both registered with the camera
 * manager. The tests set the stub SteamVR state themselves (the instance, the connected flags and
 * each device's buttons) and step the engine 0.02 s per frame. They check camera switching at
 * start-up, the headset check, controller discovery after each level load, the context menu,
 * grabbing an object to load a level, haptic pulses and idle hiding, tracker reactivation, the
 * Vive navigation node, and cyclic button clicks.
 */
using System.Collections.Generic;
using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.Vive;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Daltalia.Tests
{
    public class ViveTests : EngineTest
    {
        /// <summary>
        /// The Vive rig as a scene holds it, beside a walk camera, either of them starting active: the camera "ViveWalkCamera"
        /// with an overlay camera, the headset's camera, and the controller manager, whose slots hold the left
        /// controller (device 1), nothing, an object without a tracked object, and the untracked right
        /// controller. Its Start runs at the next frame.
        /// </summary>
        class Rig
        {
            public WalkCamera Walk;
            public ViveCamera Vive;
            public Camera Head;
            /// <summary>
            /// Left has device index 1, which Press(1, ...) drives; Right keeps the default index.
            /// </summary>
            public SteamVR_TrackedObject Left, Right;

            public Rig(bool viveActive = false)
            {
                // The parent stays inactive until every child and the registrator are in place, so
                // activation starts them all together.
                var cameras = new GameObject("Cameras");
                cameras.SetActive(false);
                Walk = NavigationTests.AddCamera<WalkCamera>(cameras, "WalkCamera");
                var go = new GameObject("ViveWalkCamera");
                go.transform.SetParent(cameras.transform, false);
                // The overlay camera is orthographic, which tells it apart from the perspective
                // head camera in ControllersManagerFindsTheHeadAndControllersOfEachLevel.
                Child(go, "Overlay", typeof(Camera)).GetComponent<Camera>().orthographic = true;
                Head = Child(go, "Head", typeof(Camera)).GetComponent<Camera>();
                Head.transform.localPosition = new Vector3(0, 1.6f, 0);
                var manager = Child(go, "Controllers", typeof(SteamVR_ControllerManager)).GetComponent<SteamVR_ControllerManager>();
                Left = Child(manager.gameObject, "Left", typeof(SteamVR_TrackedObject)).GetComponent<SteamVR_TrackedObject>();
                Left.index = (SteamVR_TrackedObject.EIndex)1;
                Right = Child(manager.gameObject, "Right", typeof(SteamVR_TrackedObject)).GetComponent<SteamVR_TrackedObject>();
                manager.objects = new[] { Left.gameObject, null, Child(manager.gameObject, "Empty"), Right.gameObject };
                Vive = go.AddComponent<ViveCamera>();
                // initialCamera decides which of the two cameras starts active.
                cameras.AddComponent<UnityCameraRegistrator>().initialCamera = viveActive ? Vive : Walk;
                cameras.SetActive(true);
            }
        }

        static GameObject Child(GameObject parent, string name, params System.Type[] components)
        {
            var go = new GameObject(name, components);
            // false keeps the child's local transform, so its position is relative to the parent.
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        static T Resolve<T>()
        {
            return RootContext.GetContainer().Resolve<T>();
        }

        static void Frame()
        {
            // One frame is a 0.02 s step; the tenth-frame checks count these calls.
            EngineLoop.Step(0.02f);
        }

        static void Press(int device, ulong button, bool down)
        {
            // The press state stays as set until a later Press on the same device and button
            // changes it.
            SteamVR_Controller.Input(device).SetPress(button, down);
        }

        [Fact]
        public void StartUpSwitchesToTheViveCameraAndObjectsOnlyWithAHeadset()
        {
            var rig = new Rig();
            // One frame runs the rig's Start before the start-up object is created.
            Frame();
            var desktop = new GameObject("Desktop");
            var headsetUI = new GameObject("HeadsetUI");
            headsetUI.SetActive(false);
            var go = new GameObject("ViveStartUp");
            go.SetActive(false);
            var startUp = go.AddComponent<ViveStartUp>();
            startUp.toActivate = new[] { headsetUI };
            startUp.toDctivate = new[] { desktop };
            startUp.viveCamera = rig.Vive;
            var cameras = Resolve<CameraManager>();

            // With no SteamVR instance the start-up changes nothing: the desktop stays active and
            // the walk camera stays current.
            go.SetActive(true);
            Assert.True(desktop.activeSelf && !headsetUI.activeSelf);
            Assert.Same(rig.Walk, cameras.ActiveCamera);

            // A headset connected later is seen at the next enable.
            SteamVR.instance = new SteamVR();
            SteamVR.connected = new[] { true };
            // Disabling and enabling again repeats the check; now the headset objects and the Vive
            // camera take over and the walk camera's object is deactivated.
            go.SetActive(false);
            go.SetActive(true);
            Assert.True(!desktop.activeSelf && headsetUI.activeSelf);
            Assert.Same(rig.Vive, cameras.ActiveCamera);
            Assert.True(rig.Vive.gameObject.activeSelf && !rig.Walk.gameObject.activeSelf);

            // A camera set during start-up gives the view back at the tenth frame.
            cameras.ActiveCamera = rig.Walk;
            // After nine frames the walk camera set here is still active; the tenth frame restores
            // the Vive camera.
            for (var i = 0; i < 9; i++)
                Frame();
            Assert.Same(rig.Walk, cameras.ActiveCamera);
            Frame();
            Assert.Same(rig.Vive, cameras.ActiveCamera);
        }

        [Fact]
        public void CheckerNeedsTheRuntimeAndAConnectedDeviceAndKeepsAYes()
        {
            // Trace: connected without an instance gives false, an instance with no devices gives
            // false, both give true, and removing the instance afterwards still gives true.
            var checker = Resolve<ViveChecker>();
            SteamVR.connected = new[] { true };
            Assert.False(checker.IsViveApplicationMode);
            SteamVR.instance = new SteamVR();
            SteamVR.connected = new bool[0];
            Assert.False(checker.IsViveApplicationMode);
            SteamVR.connected = new[] { true };
            Assert.True(checker.IsViveApplicationMode);
            SteamVR.instance = null;
            Assert.True(checker.IsViveApplicationMode);
        }

        [Fact]
        public void ControllersManagerFindsTheHeadAndControllersOfEachLevel()
        {
            Rig rig = null;
            // The scene builder replaces rig on each load, so after the reload it points at the
            // new level's objects.
            EngineLoop.Scenes["Vive"] = () => rig = new Rig();
            EngineLoop.LoadScene("Vive");
            Frame();
            // Resolved once; after the reload the same manager must report the new level's
            // controllers and head.
            var manager = Resolve<ViveControllersManager>();

            // The perspective camera is the head; slots without a tracked object are skipped.
            Assert.Equal(new[] { rig.Left, rig.Right }, manager.TrakedObjects);
            Assert.Same(rig.Head, manager.MainCamera);
            Assert.Same(rig.Head.transform, manager.HeadTransform);

            var first = rig;
            EngineLoop.LoadScene("Vive");
            Frame();

            Assert.NotSame(first, rig);
            Assert.Equal(new[] { rig.Left, rig.Right }, manager.TrakedObjects);
            Assert.Same(rig.Head.transform, manager.HeadTransform);
        }

        [Fact]
        public void MenuButtonTogglesTheContextMenuAtTheController()
        {
            var rig = new Rig();
            var menu = new GameObject("Menu");
            menu.SetActive(false);
            new GameObject("ContextMenu").AddComponent<ViveContextMenuActivator>().menuObject = menu;
            rig.Left.transform.position = new Vector3(1, 1, 1);

            // The press is on device 1, the Left controller, so the menu is shown at Left's
            // position.
            Press(1, SteamVR_Controller.ButtonMask.ApplicationMenu, true);
            Frame();
            Assert.True(menu.activeSelf);
            Assert.True(menu.transform.position == new Vector3(1, 1, 1));

            // A held button does not toggle it again; the next press hides it.
            Frame();
            Assert.True(menu.activeSelf);
            Press(1, SteamVR_Controller.ButtonMask.ApplicationMenu, false);
            Frame();
            Press(1, SteamVR_Controller.ButtonMask.ApplicationMenu, true);
            Frame();
            Assert.False(menu.activeSelf);
        }

        static ViveSceneSelectObject SelectObject(Vector3 position)
        {
            // The object stays inactive while it is placed, scaled to 0.3 and given its level
            // name, then activated with the timer component already present.
            var go = new GameObject("Gallery", typeof(ObjectDisableByTimer));
            go.SetActive(false);
            go.transform.position = position;
            go.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            var select = go.AddComponent<ViveSceneSelectObject>();
            select.levelName = "Gallery";
            go.SetActive(true);
            return select;
        }

        [Fact]
        public void ObjectGrabbedAndBroughtToTheHeadLoadsItsLevel()
        {
            ViveSceneSelectObject select = null;
            Rig rig = null;
            EngineLoop.Scenes["Vive"] = () =>
            {
                rig = new Rig(true);
                select = SelectObject(new Vector3(0, 1, 1));
            };
            EngineLoop.Scenes["Gallery"] = () => new GameObject("GalleryRoom");
            EngineLoop.LoadScene("Vive");
            // 0.2 units from the object, close enough for the trigger to grab it and parent it to
            // the controller.
            rig.Left.transform.position = new Vector3(0, 1, 0.8f);
            Press(1, SteamVR_Controller.ButtonMask.Trigger, true);
            Frame();
            Assert.Same(rig.Left.transform, select.transform.parent);

            // Moves the controller by the offset from the held object to the head, so the object
            // reaches the head's position in the next frame, which loads Gallery.
            rig.Left.transform.position += rig.Head.transform.position - select.transform.position;
            Frame();

            Assert.Equal("Gallery", Application.loadedLevelName);
            Assert.NotNull(GameObject.Find("GalleryRoom"));

            // Held when another level loads, it is gone with its level and checks the head no more.
            Press(1, SteamVR_Controller.ButtonMask.Trigger, false);
            EngineLoop.LoadScene("Vive");
            rig.Left.transform.position = new Vector3(0, 1, 0.8f);
            Press(1, SteamVR_Controller.ButtonMask.Trigger, true);
            Frame();
            Assert.Same(rig.Left.transform, select.transform.parent);
            // Loading Hall with the object still held removes it with its level; the new head is
            // then placed where its transform still reports a position.
            EngineLoop.Scenes["Hall"] = () => rig = new Rig(true);
            EngineLoop.LoadScene("Hall");
            rig.Head.transform.position = select.transform.position;
            // Console output is captured for that one frame and restored in finally, and the
            // assertion needs no "Exception" in it.
            var console = System.Console.Out;
            var log = new System.IO.StringWriter();
            System.Console.SetOut(log);
            try
            {
                Frame();
            }
            finally
            {
                System.Console.SetOut(console);
            }
            Assert.DoesNotContain("Exception", log.ToString());
            Assert.Equal("Hall", Application.loadedLevelName);
        }

        [Fact]
        public void GrabPulsesOnReachAndIdleObjectHidesUnlessHeld()
        {
            var rig = new Rig(true);
            var select = SelectObject(new Vector3(0, 1, 1));
            var device = SteamVR_Controller.Input(1);
            rig.Left.transform.position = new Vector3(0, 1, 0.8f);
            Frame();
            // Two frames within reach give one pulse; moving out of reach gives a second one.
            Frame();
            Assert.Equal(1, device.hapticPulses);
            rig.Left.transform.position = Vector3.zero;
            Frame();
            Assert.Equal(2, device.hapticPulses);

            // Held, it does not hide; released, it hides the idle time after.
            rig.Left.transform.position = new Vector3(0, 1, 0.8f);
            Press(1, SteamVR_Controller.ButtonMask.Trigger, true);
            Frame();
            // Twelve seconds while held and the object stays active.
            EngineLoop.Step(6f);
            EngineLoop.Step(6f);
            Assert.True(select.gameObject.activeSelf);
            Press(1, SteamVR_Controller.ButtonMask.Trigger, false);
            Frame();
            Assert.Null(select.transform.parent);
            // After release it is still active 9 s later and hidden after one more second.
            EngineLoop.Step(9f);
            Assert.True(select.gameObject.activeSelf);
            EngineLoop.Step(1f);
            Assert.False(select.gameObject.activeSelf);
        }

        /// <summary>
        /// The viewer's scene with the runtime present: its Vive camera is active, a trigger over the scene-select
        /// object grabs it, the other controller's trigger leaves it held, and the menu button opens the context menu.
        /// </summary>
        [Fact]
        public void TheViewerStartsOnTheViveCameraAndTheOtherControllersReleaseKeepsTheGrabbedObjectHeld()
        {
            SteamVR.instance = new SteamVR();
            // Three devices report connected, so the checker sees a headset.
            SteamVR.connected = new[] { true, true, true };
            Scenes.Register();
            EngineLoop.LoadScene("Main_scene");
            // Ten frames take start-up past its tenth-frame camera check.
            for (var i = 0; i < 10; i++)
                Frame();
            Assert.Equal("ViveWalkCamera", Resolve<CameraManager>().ActiveCamera.Name);
            var select = GameObject.Find("SceneSelect");
            var left = GameObject.Find("Left").transform;
            left.position = new Vector3(0, 1, 0.8f);
            Press(1, SteamVR_Controller.ButtonMask.Trigger, true);
            Frame();
            // A press and release on device 2 leaves the object held by device 1.
            Press(2, SteamVR_Controller.ButtonMask.Trigger, true);
            Frame();
            Press(2, SteamVR_Controller.ButtonMask.Trigger, false);
            Frame();
            Assert.Same(left, select.transform.parent);
            Press(1, SteamVR_Controller.ButtonMask.ApplicationMenu, true);
            Frame();
            Assert.NotNull(GameObject.Find("ViveMenu"));
        }

        [Fact]
        public void ReActivatorEnablesTheTrackersOnceAtTheTenthFrame()
        {
            var rig = new Rig();
            var controllers = rig.Left.transform.parent.gameObject;
            rig.Left.enabled = false;
            rig.Right.enabled = false;
            controllers.AddComponent<TrackedObjectsPendingReActivator>();
            // Nine frames leave both trackers disabled; the tenth enables them.
            for (var i = 0; i < 9; i++)
                Frame();
            Assert.False(rig.Left.enabled || rig.Right.enabled);
            Frame();
            Assert.True(rig.Left.enabled && rig.Right.enabled);
            rig.Left.enabled = false;
            // A tracker disabled after that stays disabled, so the reactivator acts only once.
            Frame();
            Assert.False(rig.Left.enabled);
        }

        [Fact]
        public void ViveModeNodeSwitchesToTheViveCameraThatWalksWhereTheHeadLooks()
        {
            LocalizationTests.LoadBuiltScene("1");
            var rig = new Rig();
            Frame();
            var fsm = Resolve<ApplicationFSM>();
            var cameras = Resolve<CameraManager>();
            // Puts the application FSM in its Navigation state before the node runs.
            fsm.Transit<ApplicationFSM.Navigation>(false);
            rig.Walk.Teleport(new Vector3(1, 2, 3), Quaternion.identity);
            var node = new uScriptAct_NavigationViveState();

            // An object without a camera component changes nothing.
            node.Activate(new GameObject("NoCamera"));
            Assert.Same(rig.Walk, cameras.ActiveCamera);
            node.Activate(rig.Vive.gameObject);

            Assert.Same(rig.Vive, cameras.ActiveCamera);
            // The Vive camera starts where the walk camera was teleported.
            Assert.True(rig.Vive.Position == new Vector3(1, 2, 3));
            Assert.Contains(fsm.ActiveStates, s => s is ApplicationFSM.Navigation.Vive);

            // Looking right and down: 2 units a second for 0.1 s, a fifth of it, to the right.
            rig.Head.transform.localRotation = Quaternion.Euler(30, 90, 0);
            UnityEngine.Input.SetAxis("Vertical", 1f);
            EngineLoop.Step(0.1f);
            // The x position goes from 1 to 1.04 and z stays at 3, compared to four decimal
            // places.
            Assert.Equal(1.04f, rig.Vive.Position.x, 4);
            Assert.Equal(3f, rig.Vive.Position.z, 4);
        }

        [Fact]
        public void SwitchButtonOrTriggerClicksTheNextButtonInTurn()
        {
            new Rig();
            var panel = new GameObject("Panel");
            panel.SetActive(false);
            var clicks = new List<string>();
            foreach (var name in new[] { "A", "B" })
                Child(panel, name, typeof(Button)).GetComponent<Button>().onClick.AddListener(() => clicks.Add(name));
            panel.AddComponent<CyclickButtonsClicker>();
            panel.SetActive(true);

            // Fire4 is released before the trigger press, so each of the three frames brings one
            // new press: A, then B, then A again once the two buttons wrap around.
            UnityEngine.Input.SetButton("Fire4", true);
            Frame();
            UnityEngine.Input.SetButton("Fire4", false);
            Press(1, SteamVR_Controller.ButtonMask.Trigger, true);
            Frame();
            UnityEngine.Input.SetButton("Fire4", true);
            Frame();

            Assert.Equal(new[] { "A", "B", "A" }, clicks);
        }
    }
}
