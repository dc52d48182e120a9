/*
 * Drives camera and canvas behaviours through EngineLoop steps and checks what they do. It covers
 * an orbit camera that turns around its target after a spell without input and stops when the
 * mouse moves, a camera that copies the main camera's pose and lens, a canvas scaler that follows
 * device orientation, and an idle panel that opens after a wait and closes on mouse input. Each
 * test builds its objects in code and sets input through UnityEngine.Input before stepping.
 */
using Daltalia.Camearas;
using Daltalia.Cameras;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Daltalia.Tests
{
    public class ViewTests : EngineTest
    {
        [Fact]
        public void TheOrbitViewTurnsAroundItsTargetAfterAWaitWithoutInputUntilTheMouseMoves()
        {
            var go = new GameObject("OrbitViewCamera");
            // Kept inactive until configured, so the components wake with waitTime and rotateSpeed
            // already set.
            go.SetActive(false);
            new GameObject("Camera", typeof(Camera)).transform.SetParent(go.transform, false);
            go.AddComponent<OrbitViewCamera>();
            var wait = go.AddComponent<OrbitViewWaitRotate>();
            wait.waitTime = 1f;
            wait.rotateSpeed = 90f;
            go.SetActive(true);
            // The camera sits at the origin and its target 10 units ahead on z.
            new uScriptAct_OrbitViewCameraSetTarget().SetTarget(go, new Vector3(0, 0, 10));
            var orbit = go.GetComponent<OrbitViewCamera>();

            // Half a second is under the one-second wait, so the camera has not moved.
            EngineLoop.Step(0.5f);
            Assert.True(orbit.Position == Vector3.zero);
            EngineLoop.Step(0.6f);
            // A quarter turn about the target: from in front of it to its left, still facing it.
            Assert.True(orbit.Position == new Vector3(-10, 0, 10));
            Assert.True(orbit.Rotation * Vector3.forward == Vector3.right);

            UnityEngine.Input.mousePosition = new Vector3(5, 5, 0);
            EngineLoop.Step(0.1f);
            var stopped = orbit.Position;
            // 0.6 seconds after the mouse moved is still under the wait, so the camera stays where
            // it stopped.
            EngineLoop.Step(0.5f);
            Assert.True(orbit.Position == stopped);
            // 1.1 seconds after the mouse moved the wait has passed again, so the wait counts from
            // the last input.
            EngineLoop.Step(0.6f);
            Assert.False(orbit.Position == stopped);
        }

        [Fact]
        public void AFollowerTakesTheMainCamerasPoseAndProjection()
        {
            // An untagged camera elsewhere shows that the follower copies the one tagged
            // MainCamera rather than any camera.
            var other = new GameObject("Other", typeof(Camera));
            other.transform.position = new Vector3(9, 9, 9);
            var main = new GameObject("Main", typeof(Camera)) { tag = "MainCamera" };
            main.transform.position = new Vector3(1, 2, 3);
            main.transform.rotation = Quaternion.Euler(0, 45, 0);
            var lens = main.GetComponent<Camera>();
            lens.fieldOfView = 40f;
            lens.nearClipPlane = 1f;
            lens.farClipPlane = 500f;
            lens.orthographicSize = 3f;
            var follower = new GameObject("Overlay", typeof(Camera), typeof(FollowMainCamera));

            // One frame lets the follower copy the main camera.
            EngineLoop.Step(0.02f);

            var camera = follower.GetComponent<Camera>();
            Assert.True(follower.transform.position == new Vector3(1, 2, 3));
            Assert.True(follower.transform.rotation == Quaternion.Euler(0, 45, 0));
            // Each of these four values differs from a default Camera's, so matching all four
            // shows that each one was copied.
            Assert.Equal(new[] { 40f, 1f, 500f, 3f }, new[] { camera.fieldOfView, camera.nearClipPlane, camera.farClipPlane, camera.orthographicSize });
        }

        [Fact]
        public void TheCanvasMatchesWidthInLandscapeAndHeightInPortrait()
        {
            var scaler = new GameObject("Canvas", typeof(CanvasScaler), typeof(OrientationScaler)).GetComponent<CanvasScaler>();

            UnityEngine.Input.deviceOrientation = DeviceOrientation.Portrait;
            EngineLoop.Step(0.02f);
            Assert.Equal(1f, scaler.matchWidthOrHeight);
            UnityEngine.Input.deviceOrientation = DeviceOrientation.LandscapeRight;
            EngineLoop.Step(0.02f);
            Assert.Equal(0f, scaler.matchWidthOrHeight);
            UnityEngine.Input.deviceOrientation = DeviceOrientation.FaceUp;
            EngineLoop.Step(0.02f);
            // FaceUp, coming after landscape, also leaves the scaler matching width.
            Assert.Equal(0f, scaler.matchWidthOrHeight);
        }

        [Fact]
        public void TheIdlePanelShowsAfterItsWaitAndTheMouseTakesItBack()
        {
            var panel = new GameObject("IdlePanel");
            // Inactive during setup, so ShowAnimatePanel starts with its animation, launcher and
            // objects already assigned.
            panel.SetActive(false);
            var anim = panel.AddComponent<Animation>();
            anim.clip = new AnimationClip { name = "Show", length = 1f };
            var launcher = new GameObject("Launcher", typeof(Toggle));
            launcher.transform.SetParent(panel.transform, false);
            var buttons = new GameObject("PresentationButtons");
            var idle = panel.AddComponent<ShowAnimatePanel>();
            idle.anim = anim;
            idle.launcherButton = launcher.GetComponent<Toggle>();
            idle.objectsShowHide = new[] { buttons };
            panel.SetActive(true);
            var toggle = launcher.GetComponent<Toggle>();

            // Nine seconds is still within the panel's wait, and the panel opens before the
            // eleventh second below.
            EngineLoop.Step(9f);
            Assert.True(buttons.activeSelf && toggle.interactable);
            EngineLoop.Step(2f);
            // The panel opens; its controls wait for the clip's end.
            Assert.False(buttons.activeSelf || toggle.interactable);
            EngineLoop.Step(0.5f);
            // The Show clip is one second long, so it is still playing halfway through.
            Assert.True(anim.isPlaying);
            // 1.1 seconds after opening, the clip has ended and the launcher is usable again.
            EngineLoop.Step(0.6f);
            Assert.False(anim.isPlaying);
            Assert.True(toggle.interactable);

            UnityEngine.Input.mousePosition = new Vector3(1, 1, 0);
            // The mouse move brings the hidden objects back at once, while the launcher stays
            // locked until the close finishes.
            EngineLoop.Step(0.02f);
            // Closing plays the clip back ten times as fast.
            Assert.True(buttons.activeSelf);
            Assert.False(toggle.interactable);
            // A one-second clip at ten times speed takes 0.1 seconds; these two steps add to 0.11,
            // past its end, and the clip is left rewound to 0.
            EngineLoop.Step(0.05f);
            EngineLoop.Step(0.06f);
            Assert.True(toggle.interactable);
            Assert.Equal(0f, anim["Show"].time);

            // Hiding the open panel gives its objects back, and showing it again restarts the wait.
            EngineLoop.Step(11f);
            Assert.False(buttons.activeSelf);
            // Deactivating the open panel restores the objects it had hidden.
            panel.SetActive(false);
            Assert.True(buttons.activeSelf);
            panel.SetActive(true);
            // Eleven seconds after reactivation the panel opens again.
            EngineLoop.Step(11f);
            Assert.False(buttons.activeSelf);
        }
    }
}
