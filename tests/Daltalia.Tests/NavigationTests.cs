/*
 * Tests how ApplicationFSM modes take, hand over and give back cameras. The helpers build a camera
 * rig as a scene holds one, find a viewer camera by name under "Cameras", load the main scene's
 * walk, orbit and Cardboard cameras, and write a non-public field by reflection, which InputTests
 * also uses. Each test enters Navigation first and then a sub-mode. It then checks the
 * CameraManager's active camera, which camera objects are active, the poses handed over, the order
 * in which states are activated and deactivated, and the scene objects the Cardboard mode
 * switches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.FSM;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class NavigationTests : EngineTest
    {
        /// <summary>
        /// A camera as a scene holds it: an object with the camera component and a child with the engine's Camera.
        /// </summary>
        internal static T AddCamera<T>(GameObject rig, string name) where T : UnityCamera
        {
            var go = new GameObject(name);
            go.transform.SetParent(rig.transform, false);
            // The engine Camera goes on a child named "Camera". The camera component is added
            // last, after that child exists.
            new GameObject("Camera", typeof(Camera)).transform.SetParent(go.transform, false);
            return go.AddComponent<T>();
        }

        /// <summary>
        /// A camera of the viewer's scene, active or not, by its name under the registrator.
        /// </summary>
        internal static T Camera<T>(string name) where T : UnityCamera
        {
            // GameObject.Find needs "Cameras" to be active, but transform.Find also returns
            // inactive children.
            return GameObject.Find("Cameras").transform.Find(name).GetComponent<T>();
        }

        /// <summary>
        /// The viewer's cameras, the orbit view camera first active (the Cardboard camera's head carries the VR
        /// rig's camera).
        /// </summary>
        internal static void LoadCameras(out WalkCamera walk, out UnityCamera orbit, out CardboardCamera cardboard)
        {
            ViewerPanelTests.LoadMainScene();
            walk = Camera<WalkCamera>("WalkCamera");
            orbit = Camera<UnityCamera>("OrbitViewCamera");
            cardboard = Camera<CardboardCamera>("CardboardCamera");
        }

        internal static void Set(object component, string field, object value)
        {
            // Only non-public instance fields are found. For a public or missing name GetField
            // returns null, and SetValue then throws.
            component.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(component, value);
        }

        [Fact]
        public void WalkAndOrbitViewTakeTheirCameras()
        {
            WalkCamera walk;
            UnityCamera orbit;
            CardboardCamera cardboard;
            LoadCameras(out walk, out orbit, out cardboard);
            var fsm = RootContext.GetContainer().Resolve<ApplicationFSM>();
            var cameras = RootContext.GetContainer().Resolve<CameraManager>();
            var activated = new List<State>();
            var deactivated = new List<State>();
            fsm.OnStateActivated += activated.Add;
            fsm.OnStateDeactivated += deactivated.Add;
            Assert.Same(orbit, cameras.ActiveCamera);
            // This orbit pose is what Walk takes over next.
            orbit.Teleport(new Vector3(1, 2, 3), Quaternion.Euler(0, 90, 0));

            // As the graphs do: Navigation first (its empty mode), then the mode.
            fsm.Transit<ApplicationFSM.Navigation>(false);
            fsm.Transit<ApplicationFSM.Navigation.Walk>(walk);

            Assert.Same(walk, cameras.ActiveCamera);
            Assert.True(walk.gameObject.activeSelf && !orbit.gameObject.activeSelf);
            // Walk takes over the pose of the camera it replaces.
            Assert.True(walk.Position == new Vector3(1, 2, 3) && walk.Rotation == Quaternion.Euler(0, 90, 0));
            // Entering Navigation activates it with its Empty sub-mode. Walk then replaces Empty,
            // and Start is the first state deactivated.
            Assert.Equal(new[] { typeof(ApplicationFSM.Navigation), typeof(ApplicationFSM.Navigation.Empty), typeof(ApplicationFSM.Navigation.Walk) }, activated.Select(s => s.GetType()));
            Assert.Equal(new[] { typeof(ApplicationFSM.Start), typeof(ApplicationFSM.Navigation.Empty) }, deactivated.Select(s => s.GetType()));

            walk.Teleport(new Vector3(5, 2, 3), Quaternion.identity);
            // Walk is moved to (5, 2, 3) first, but the orbit view comes back at (1, 2, 3).
            fsm.Transit<ApplicationFSM.OrbitView>(orbit);

            // The orbit view keeps its own pose.
            Assert.Same(orbit, cameras.ActiveCamera);
            Assert.True(orbit.gameObject.activeSelf && !walk.gameObject.activeSelf);
            Assert.True(orbit.Position == new Vector3(1, 2, 3));
            Assert.IsType<ApplicationFSM.Navigation.Walk>(deactivated.Last());
            Assert.IsType<ApplicationFSM.OrbitView>(activated.Last());
            // Navigation stays active alongside OrbitView.
            Assert.Equal(new[] { typeof(ApplicationFSM.Navigation), typeof(ApplicationFSM.OrbitView) }, fsm.ActiveStates.Select(s => s.GetType()));
        }

        [Fact]
        public void NavigationGivesBackItsCameraAndCardboardLeavesNoRoll()
        {
            WalkCamera walk;
            UnityCamera orbit;
            CardboardCamera cardboard;
            LoadCameras(out walk, out orbit, out cardboard);
            var fsm = RootContext.GetContainer().Resolve<ApplicationFSM>();
            var cameras = RootContext.GetContainer().Resolve<CameraManager>();
            fsm.Transit<ApplicationFSM.Navigation>(false);
            fsm.Transit<ApplicationFSM.Interactive3DMap>(walk);
            // Leaving Interactive3DMap for Navigation with true makes the orbit camera active
            // again.
            fsm.Transit<ApplicationFSM.Navigation>(true);
            Assert.Same(orbit, cameras.ActiveCamera);

            orbit.Teleport(new Vector3(1, 2, 3), Quaternion.Euler(10, 30, 20));
            fsm.Transit<ApplicationFSM.Navigation.Cardboard>(cardboard);

            Assert.Same(cardboard, cameras.ActiveCamera);
            Assert.True(cardboard.Position == new Vector3(1, 2, 3) && cardboard.Rotation == Quaternion.Euler(10, 30, 20));
            // The VR camera's RotationY of 30 equals the yaw of the pose it took over.
            Assert.Equal(30f, cardboard.GetComponentInChildren<VRCamera>().RotationY, 3);

            fsm.Transit<ApplicationFSM.Navigation.Walk>(walk);

            // The head's view direction stays, its roll does not.
            Assert.True(walk.Position == new Vector3(1, 2, 3));
            // LookRotation of the forward vector keeps the pitch of 10 and the yaw of 30 but drops
            // the roll of 20.
            Assert.True(walk.Rotation == Quaternion.LookRotation(Quaternion.Euler(10, 30, 20) * Vector3.forward));
        }

        [Fact]
        public void TheWalkCameraStandsOnTheGroundAndWalkingInAndOutOfTheZoneSwitchesItsMarkers()
        {
            WalkCamera walk;
            UnityCamera orbit;
            CardboardCamera cardboard;
            LoadCameras(out walk, out orbit, out cardboard);
            var interior = GameObject.Find("InfoMarkers").GetComponent<uScript_GraphHost<uScriptGraph_BaryshnikovInteriorInfoMarkers>>().Graph.InteriorInfoMarkersList[0];
            var fsm = RootContext.GetContainer().Resolve<ApplicationFSM>();
            fsm.Transit<ApplicationFSM.Navigation>(false);
            fsm.Transit<ApplicationFSM.Navigation.Walk>(walk);
            // Sets the Vertical axis and then steps the given number of frames at 0.05 s each.
            System.Action<float, int> walkFor = (axis, frames) =>
            {
                UnityEngine.Input.SetAxis("Vertical", axis);
                for (var i = 0; i < frames; i++)
                    EngineLoop.Step(0.05f);
            };

            // Down from the orbit view's height of 5 to the ground, where the box 2 high stands at 1.
            walkFor(0f, 40);
            Assert.Equal(1f, walk.Position.y, 4);
            Assert.False(interior.activeSelf);
            // 3 forward at 2 a second: its front, at 6.5, is inside the zone from 8 to 2 before the start.
            walkFor(1f, 30);
            Assert.True(interior.activeSelf);
            Assert.Equal(1f, walk.Position.y, 4);
            // The same time backwards brings the camera out of the zone, and the marker hides.
            walkFor(-1f, 30);
            Assert.False(interior.activeSelf);
        }

        [Fact]
        public void CardboardModeSwitchesTheSceneObjectsAndTreeDistance()
        {
            WalkCamera walk;
            UnityCamera orbit;
            CardboardCamera cardboard;
            LoadCameras(out walk, out orbit, out cardboard);
            var cardboardUI = GameObject.Find("PreviousApplicationState").GetComponent<uScript_GraphHost<uScriptGraph_PreviousApplicationState>>().Graph.CardboardPanel;
            var desktopUI = GameObject.Find("DesktopUI");
            var canvas = GameObject.Find("Canvas");
            var terrain = GameObject.Find("Terrain").GetComponent<Terrain>();
            var fsm = RootContext.GetContainer().Resolve<ApplicationFSM>();
            fsm.Transit<ApplicationFSM.Navigation>(false);

            // Cardboard shows its panel, hides DesktopUI and Canvas, sets the tree billboard
            // distance to 10 and reports NavigationCardboard.
            fsm.Transit<ApplicationFSM.Navigation.Cardboard>(cardboard);

            Assert.True(cardboardUI.activeSelf && !desktopUI.activeSelf && !canvas.activeSelf);
            Assert.Equal(10f, terrain.treeBillboardDistance);
            Assert.Equal(ApplicationStateType.NavigationCardboard, RootContext.GetContainer().Resolve<ApplicationStateSwitchHandler>().StateType);

            // Switching to Walk reverses each of these and sets the distance to 50.
            fsm.Transit<ApplicationFSM.Navigation.Walk>(walk);

            Assert.True(!cardboardUI.activeSelf && desktopUI.activeSelf && canvas.activeSelf);
            Assert.Equal(50f, terrain.treeBillboardDistance);
        }
    }
}
