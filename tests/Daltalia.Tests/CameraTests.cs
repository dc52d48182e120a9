/*
 * Tests of the camera components, each run on an empty engine advanced by hand with
 * EngineLoop.Step. Most tests either register a camera with the CameraManager resolved from the
 * root container or set its ActiveCamera directly, then step one frame and check what the scene
 * objects did with it: smoothing, registration, distance fading, alignment in front of a camera
 * and the tour camera taking over. Objects are mostly built inactive and switched on once their
 * components and settings are in place, so that enable-time setup sees the finished object.
 */
using System.Linq;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class CameraTests : EngineTest
    {
        [Fact]
        public void SmoothFilterSettingsMakeTheCameraEaseToWhereItIsSteered()
        {
            var go = new GameObject("SmoothCamera");
            go.SetActive(false);
            // The child carries the Camera component; SetParent with false keeps its local
            // transform, so it sits at the rig's origin.
            new GameObject("Camera", typeof(Camera)).transform.SetParent(go.transform, false);
            var camera = go.AddComponent<UnityCamera>();
            // The settings are added while the object is still inactive, so they are already in
            // the list when SetActive(true) enables the camera.
            camera.settingsValues.Add(new SmoothFilterSettings { smoothFilterSettings = new SmoothTransformController.Settings() });
            go.SetActive(true);

            camera.Teleport(new Vector3(0, 1, 0), Quaternion.identity);
            camera.TransformController.Move(new Vector3(10, 0, 0));
            // The move is only applied when the engine steps, so the position is still the
            // teleport target here.
            Assert.True(camera.Position == new Vector3(0, 1, 0));
            EngineLoop.Step(0.02f);

            // A 0.02 s frame with the default smoothing of 0.7 covers 30% of the way.
            Assert.True(camera.Position == new Vector3(3, 1, 0));
        }

        [Fact]
        public void RegistratorSwitchesToItsFirstCameraAndForgetsThemWhenGone()
        {
            var cameras = RootContext.GetContainer().Resolve<CameraManager>();
            var rig = new GameObject("Cameras");
            rig.SetActive(false);
            // Both cameras live under the same inactive rig, so nothing is registered until the
            // rig is switched on.
            var first = NavigationTests.AddCamera<UnityCamera>(rig, "First");
            var second = NavigationTests.AddCamera<UnityCamera>(rig, "Second");
            // The second camera is inactive when the registrator starts, yet it is still counted
            // among the two cameras and can be found by name.
            second.gameObject.SetActive(false);
            rig.AddComponent<UnityCameraRegistrator>();
            rig.SetActive(true);
            EngineLoop.Step(0.02f);

            Assert.Equal(2, cameras.Cameras.Count());
            Assert.Same(first, cameras.ActiveCamera);
            Assert.True(first.gameObject.activeSelf && !second.gameObject.activeSelf);
            Assert.Same(second, cameras.FindCameraByName("Second"));

            // Destroying the rig takes both cameras with it; the next step has to clear them from
            // the manager and leave no active camera.
            Object.Destroy(rig);
            EngineLoop.Step(0.02f);

            Assert.Empty(cameras.Cameras);
            Assert.Null(cameras.ActiveCamera);
        }

        [Fact]
        public void ImageFadesWithTheActiveCamerasDistance()
        {
            // (325 - 150) / (500 - 150) = 175 / 350 = 0.5, the alpha the test expects.
            RootContext.GetContainer().Resolve<CameraManager>().ActiveCamera = new StartTests.TestCamera { Position = new Vector3(0, 0, 325) };
            var go = new GameObject("Marker");
            go.SetActive(false);
            go.AddComponent<Renderer>().materials = new[] { new Material() };
            go.AddComponent<CameraFadeImage>();
            go.SetActive(true);

            EngineLoop.Step(0.02f);

            // Halfway between the fade's 150 and 500.
            Assert.Equal(0.5f, go.renderer.material.color.a, 4);
        }

        [Fact]
        public void InterfaceFadesWithTheActiveCamerasDistanceAndKeepsItsColours()
        {
            // At 500, the far end of the fade, the alpha must reach 0.
            RootContext.GetContainer().Resolve<CameraManager>().ActiveCamera = new StartTests.TestCamera { Position = new Vector3(0, 0, 500) };
            var go = new GameObject("Label");
            go.SetActive(false);
            var text = new GameObject("Text").AddComponent<UnityEngine.UI.Text>();
            text.transform.SetParent(go.transform, false);
            text.color = new Color(1, 0, 0, 1);
            go.AddComponent<CameraFadeImageUI>();
            go.SetActive(true);

            EngineLoop.Step(0.02f);

            // Only the alpha changes: the red, green and blue of the text stay as they were set.
            Assert.True(text.color == new Color(1, 0, 0, 0));
        }

        [Fact]
        public void AlignerStaysInFrontOfItsCamera()
        {
            var eye = new GameObject("Eye", typeof(Camera));
            eye.transform.position = new Vector3(1, 2, 3);
            // A 90 degree turn about y points the camera's forward along +x.
            eye.transform.rotation = Quaternion.Euler(0, 90, 0);
            var aligner = new GameObject("Panel").AddComponent<CameraAligner>();
            aligner.targetCamera = eye.GetComponent<Camera>();
            aligner.distance = 2f;

            EngineLoop.Step(0.02f);

            // The panel is placed 2 units along that forward from (1, 2, 3), giving (3, 2, 3), and
            // takes the camera's rotation.
            Assert.True(aligner.transform.position == new Vector3(3, 2, 3));
            Assert.True(aligner.transform.rotation == eye.transform.rotation);
        }

        [Fact]
        public void TourCameraTakesTheViewWhenEnabled()
        {
            var cameras = RootContext.GetContainer().Resolve<CameraManager>();
            var user = new StartTests.TestCamera();
            cameras.ActiveCamera = user;

            // Adding the component alone is enough for the tour camera to replace the user camera
            // as the active one.
            var tour = new GameObject("TourCamera").AddComponent<VirtualTourCamera>();

            Assert.Same(tour, cameras.ActiveCamera);
            Assert.False(user.Active);
            // Giving the view back to the user camera deactivates the tour camera's object.
            cameras.ActiveCamera = user;
            Assert.False(tour.gameObject.activeSelf);
        }
    }
}
