/*
 * Tests the camera mechanics by feeding simulated mouse, axis, touch and button input into the
 * engine loop and checking the camera poses against plain geometry. The helpers load the cameras
 * through ModeGraphTests and move the state machine into the mode under test, some after loading
 * the built scene first. Frames are stepped at 0.02 s unless a test steps a longer one. Each test
 * builds its own camera and state, so tests do not depend on one another.
 */
using Daltalia.ActionsSystem;
using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.FSM;
using Daltalia.UI;
using Daltalia.VirtualJoystick;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    /// <summary>
    /// The 3D map's, the orbit view's and the fly camera's mechanics, and the virtual joystick's view.
    /// </summary>
    public class CameraMechanicTests : EngineTest
    {
        static void Near(Vector3 expected, Vector3 actual)
        {
            // Distances under a thousandth of a unit count as equal; the message prints both
            // vectors.
            Assert.True(Vector3.Distance(expected, actual) < 1e-3f, expected + " is not " + actual);
        }

        static void Frame()
        {
            // One 0.02 s frame; Hold and Drag count their steps in these frames.
            EngineLoop.Step(0.02f);
        }

        /// <summary>
        /// The ground point (y = 0) under a point of the screen.
        /// </summary>
        static Vector3 Ground(UnityCamera camera, Vector2 screen)
        {
            var ray = camera.GetComponentInChildren<Camera>().ScreenPointToRay(screen);
            // The ray parameter origin.y / -direction.y reaches y = 0: an origin 50 up with
            // direction.y of -0.5 gives 100. It needs a downward ray, as the map camera's is.
            return ray.origin + ray.direction * (ray.origin.y / -ray.direction.y);
        }

        static void Hold(GameObject button, int frames)
        {
            // Press, the given number of frames held, release, then one more frame so the release
            // is acted on before the test checks.
            button.GetComponent<ExtraEventsButton>().OnPointerDown(ModeGraphTests.Pointer);
            for (var i = 0; i < frames; i++)
                Frame();
            button.GetComponent<ExtraEventsButton>().OnPointerUp(ModeGraphTests.Pointer);
            Frame();
        }

        static void Drag(int button, Vector2 from, Vector2 to)
        {
            // Three frames: one where the press registers at from, one where the cursor has moved
            // to to, and one after release.
            UnityEngine.Input.mousePosition = from;
            UnityEngine.Input.SetMouseButton(button, true);
            Frame();
            UnityEngine.Input.mousePosition = to;
            Frame();
            UnityEngine.Input.SetMouseButton(button, false);
            Frame();
        }

        static UnityCamera MapCamera()
        {
            var top = ModeGraphTests.LoadCameras()["TopViewCamera"];
            // The pose is set before the transit, at height 50 pitched 60 degrees down, so the
            // zoom check later can expect a height under 45.
            top.Teleport(new Vector3(0, 50, 0), Quaternion.Euler(60, 0, 0));
            ModeGraphTests.FSM().Transit<ApplicationFSM.Interactive3DMap>(top);
            return top;
        }

        static OrbitViewCamera OrbitCamera()
        {
            var orbit = (OrbitViewCamera)ModeGraphTests.LoadCameras()["OrbitViewCamera"];
            // The target is set to the origin before the transit. The teleport after it leaves the
            // camera 10 units from the target, looking along +z.
            new uScriptAct_OrbitViewCameraSetTarget().SetTarget(orbit.gameObject, Vector3.zero);
            ModeGraphTests.FSM().Transit<ApplicationFSM.OrbitView>(orbit);
            orbit.Teleport(new Vector3(0, 0, -10), Quaternion.identity);
            return orbit;
        }

        /// <summary>
        /// The scene with its build data (the input's bindings to actions) and cameras, in a navigation mode, as the graphs
        /// enter it.
        /// </summary>
        static UnityCamera Navigate<TMode>(string cameraName) where TMode : State
        {
            LocalizationTests.LoadBuiltScene("1");
            var camera = ModeGraphTests.LoadCameras()[cameraName];
            // Navigation is entered first and the sub-mode after it, with the camera.
            ModeGraphTests.FSM().Transit<ApplicationFSM.Navigation>(false);
            ModeGraphTests.FSM().Transit<TMode>(camera);
            return camera;
        }

        [Fact]
        public void TheMapsButtonsTurnZoomAndMoveItsCameraWhichTheCompassFollowsAndADragPansIt()
        {
            var top = MapCamera();
            var graph = ModeGraphTests.Graph<uScriptGraph_Interactive3DMapUIControls>("MapControls");
            // The ground point at the view centre, used as a reference for the turn and the zoom.
            var centre = Ground(top, new Vector2(960, 540));

            // Turning and zooming keep the ground point at the centre of the view.
            Hold(graph.RotateLeftButton, 10);
            var yaw = CameraHelpers.Yaw(top.Rotation);
            Assert.True(yaw > 5f);
            // The compass image turns about z by the opposite of the camera's yaw.
            Assert.True(graph.NorthImage.transform.rotation == Quaternion.Euler(0, 0, -yaw));
            Near(centre, Ground(top, new Vector2(960, 540)));
            Hold(graph.ZoomInButton, 10);
            Assert.True(top.Position.y < 45f);
            Near(centre, Ground(top, new Vector2(960, 540)));
            var start = top.Position;
            Hold(graph.MoveRightButton, 10);
            // Only the direction is checked: the expected point lies the travelled distance along
            // the camera's right axis from the start.
            Near(start + top.Rotation * Vector3.right * (top.Position - start).magnitude, top.Position);

            // The ground under the cursor stays under it.
            var grabbed = Ground(top, new Vector2(960, 540));
            Drag(0, new Vector2(960, 540), new Vector2(800, 700));
            // After the drag, the ground point first under (960, 540) is now under the release
            // point (800, 700).
            Near(grabbed, Ground(top, new Vector2(800, 700)));
        }

        [Fact]
        public void AMouseDragTurnsTheOrbitViewAboutItsTargetAndTheWheelTakesItNearer()
        {
            var orbit = OrbitCamera();

            UnityEngine.Input.SetAxis("Mouse X", 10f);
            Frame();
            // Mouse X with no button held leaves the orbit camera where it was.
            Assert.True(orbit.Position == new Vector3(0, 0, -10));
            UnityEngine.Input.SetAxis("Mouse X", 0f);
            UnityEngine.Input.SetMouseButton(0, true);
            // The press gets a frame of its own before the axis values arrive.
            Frame();
            UnityEngine.Input.SetAxis("Mouse X", 10f);
            UnityEngine.Input.SetAxis("Mouse ScrollWheel", 0.1f);
            Frame();
            UnityEngine.Input.SetAxis("Mouse X", 0f);
            UnityEngine.Input.SetAxis("Mouse ScrollWheel", 0f);
            UnityEngine.Input.SetMouseButton(0, false);
            Frame();

            // 10 of Mouse X is 30 degrees, the camera going round to the target's left; a tenth nearer.
            Near(Quaternion.AngleAxis(30, Vector3.up) * new Vector3(0, 0, -9), orbit.Position);
            // The camera faces the origin, its target: its forward is the reverse of its
            // position's direction.
            Near(-orbit.Position.normalized, orbit.Rotation * Vector3.forward);
        }

        [Fact]
        public void TheAxesFlyTheFlyCameraAlongItsView()
        {
            var fly = Navigate<ApplicationFSM.Navigation.Fly>("FlyCamera");
            // Pitched 30 degrees down, forward is (0, -0.5, 0.866), so 0.2 units give (0, -0.1,
            // 0.173), plus 0.2 to the right along x.
            fly.Teleport(Vector3.zero, Quaternion.Euler(30, 0, 0));

            UnityEngine.Input.SetAxis("Vertical", 1f);
            UnityEngine.Input.SetAxis("Horizontal", 1f);
            EngineLoop.Step(0.1f);

            // 2 units a second for 0.1 s, forward (down 30 degrees) and right.
            Near(new Vector3(0.2f, -0.1f, 0.2f * Mathf.Cos(30 * Mathf.Deg2Rad)), fly.Position);
        }

        [Fact]
        public void ATouchBegunOnTheJoystickWalksTheCameraThroughItsModel()
        {
            var walk = Navigate<ApplicationFSM.Navigation.Walk>("WalkCamera");
            var joystick = GameObject.Find("VirtualJoystick");
            var start = walk.Position;

            // The touch begins at (150, 150), where the walk scene's joystick sits, and the next
            // step moves it 100 px up.
            ModeGraphTests.Touch(0, TouchPhase.Began, 150, 150);
            UnityEngine.Input.touches = new[] { new UnityEngine.Touch { fingerId = 0, phase = TouchPhase.Moved, position = new Vector2(150, 250) } };
            EngineLoop.Step(0.1f);

            // 100 px up a 200 px rect is 0.5, less the 0.1 dead zone, times the 0.2 sensitivity: 0.08 of 2 units a second.
            Assert.Equal(start.z + 0.016f, walk.Position.z, 4);
            Assert.True(joystick.GetComponent<UnityVirtualJoystickView>().stick.anchoredPosition == new Vector2(0, 8));
        }

        /// <summary>
        /// The joystick as the interface holds it: 200 px square about (150, 150), with its stick; a frame lays it out.
        /// </summary>
        static GameObject Joystick()
        {
            var joystick = new GameObject("VirtualJoystick", typeof(RectTransform));
            // The object is inactive while the components are added, so the view's stick and the
            // presenter's settings are set before it is activated.
            joystick.SetActive(false);
            ((RectTransform)joystick.transform).anchoredPosition = new Vector2(150, 150);
            ((RectTransform)joystick.transform).sizeDelta = new Vector2(200, 200);
            var stick = new GameObject("Stick", typeof(RectTransform));
            stick.transform.SetParent(joystick.transform, false);
            joystick.AddComponent<UnityVirtualJoystickView>().stick = (RectTransform)stick.transform;
            joystick.AddComponent<VirtualJoystickPresenter>().VirtualJoystickSettings = new VirtualJoystickSettings();
            joystick.AddComponent<uScript_VirtualJoystickOnPositionChanged>();
            joystick.SetActive(true);
            Frame();
            return joystick;
        }

        [Fact]
        public void TheMapsZoomKeepsWithinItsHeightsAndOnlyALeftDragPans()
        {
            var top = MapCamera();
            // The zoom action is looked up by its mechanic type and name, and it is invoked with
            // raw values.
            var zoom = RootContext.GetContainer().Resolve<ActionsManager>().FindAction(typeof(TopViewCameraMechanicImpl), "ZoomInOutCenter");

            zoom.Invoke(0.99f);
            // A large inward value stops at the lowest height, 5; a large outward one stops at the
            // highest, 1000.
            Assert.Equal(5f, top.Position.y, 3);
            zoom.Invoke(-1000f);
            Assert.Equal(1000f, top.Position.y, 3);

            var start = top.Position;
            // Button 1 is a right drag; an extra frame with the cursor back at the start checks
            // that no late pan follows.
            Drag(1, new Vector2(960, 540), new Vector2(800, 700));
            UnityEngine.Input.mousePosition = new Vector2(960, 540);
            Frame();
            Assert.True(top.Position == start);
        }

        [Fact]
        public void TheOrbitViewKeepsWithinItsDistancesAndPitchesWhichMayBeGivenFromOutside()
        {
            var orbit = OrbitCamera();

            orbit.SetDistance(1f);
            // By default the distance stays between 2 and 500; a MaxDistance from ExternalSettings
            // lowers the upper limit to 50.
            Assert.Equal(2f, orbit.Position.magnitude, 3);
            orbit.SetDistance(1000f);
            Assert.Equal(500f, orbit.Position.magnitude, 3);
            orbit.ExternalSettings = new OrbitViewExternalSettings { MaxDistance = 50f };
            orbit.SetDistance(1000f);
            Assert.Equal(50f, orbit.Position.magnitude, 3);

            // The view looks down at most 85 degrees and up no further than the horizon, at the target.
            RootContext.GetContainer().Resolve<CursorLocker>().Lock();
            UnityEngine.Input.SetAxis("Mouse Y", -100f);
            Frame();
            // A pitch of 85 degrees at distance 50 gives a height of 50 sin 85 and a z of -50 cos
            // 85, about 49.8 and -4.36.
            Near(50f * new Vector3(0, Mathf.Sin(85 * Mathf.Deg2Rad), -Mathf.Cos(85 * Mathf.Deg2Rad)), orbit.Position);
            UnityEngine.Input.SetAxis("Mouse Y", 100f);
            Frame();
            Near(new Vector3(0, 0, -50), orbit.Position);
            Near(Vector3.forward, orbit.Rotation * Vector3.forward);
        }

        [Fact]
        public void ASmoothedOrbitViewEasesRoundItsTarget()
        {
            var go = new GameObject("OrbitViewCamera");
            // The object is inactive while the Camera child and the smoothing settings are added,
            // so the camera starts with them.
            go.SetActive(false);
            new GameObject("Camera", typeof(Camera)).transform.SetParent(go.transform, false);
            var orbit = go.AddComponent<OrbitViewCamera>();
            orbit.settingsValues.Add(new SmoothFilterSettings { smoothFilterSettings = new SmoothTransformController.Settings() });
            go.SetActive(true);
            orbit.Target = new Vector3(0, 0, 10);

            orbit.RotateLeftRight(90f);
            EngineLoop.Step(0.02f);

            // A 0.02 s frame with the default smoothing of 0.7 covers 30% of the turn, still 10 from the target.
            Near(new Vector3(0, 0, 10) + Quaternion.AngleAxis(27f, Vector3.up) * new Vector3(0, 0, -10), orbit.Position);
        }

        [Fact]
        public void TheJoysticksModelTakesItsViewsRectAndEnabledState()
        {
            var joystick = Joystick();
            var model = joystick.GetComponent<VirtualJoystickPresenter>().VirtualJoystickModel;
            Assert.True(model.Enabled);
            // (150, 150) less half of 200 on each side gives (50, 50); the move to x 400 shifts
            // the left edge to 300.
            Assert.Equal(new Rect(50, 50, 200, 200), model.TouchRect);

            ((RectTransform)joystick.transform).anchoredPosition = new Vector2(400, 150);
            Frame();
            Assert.Equal(new Rect(300, 50, 200, 200), model.TouchRect);

            // A hidden joystick (outside walk and fly) takes no touches.
            joystick.SetActive(false);
            Assert.False(model.Enabled);
            // The touch lands at the joystick's centre, but the hidden joystick ignores it.
            ModeGraphTests.Touch(0, TouchPhase.Began, 400, 150);
            Assert.False(model.HandleTouch);
        }
    }
}
