/*
 * Checks that a billboard turns toward whichever camera the module's CameraManager marks as
 * active. TestCamera implements DaltaliaCamera with plain stored properties, events this class
 * never raises, a teleport that just stores position and rotation, and no component lookup.
 */
using System;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class StartTests : EngineTest
    {
        internal class TestCamera : DaltaliaCamera
        {
            public event Action<DaltaliaCamera> PreCull;
            public event Action<DaltaliaCamera> PreRender;
            public event Action<DaltaliaCamera> PostRender;
            public event Action<DaltaliaCamera> ActiveChanged;
            public string Name { get { return "test"; } }
            public bool Active { get; set; }
            public Vector3 Position { get; set; }
            public Quaternion Rotation { get; set; }
            public void Teleport(Vector3 position, Quaternion rotation) { Position = position; Rotation = rotation; }
            public object FindComponent(Type type) { return null; }
        }

        [Fact]
        public void BillboardFacesTheActiveCameraOfTheModulesCameraManager()
        {
            // A camera turned 90 degrees about Y looks along +X, so after one step the billboard's
            // forward is expected to be -X. Making the camera active on the manager has also set
            // its Active flag.
            var camera = new TestCamera { Rotation = Quaternion.Euler(0, 90, 0) };
            RootContext.GetContainer().Resolve<CameraManager>().ActiveCamera = camera;

            var billboard = new GameObject("billboard").AddComponent<CameraFacingBillboard>();
            EngineLoop.Step(0.02f);

            Assert.True(camera.Active);
            Assert.True(billboard.transform.forward == new Vector3(-1, 0, 0));
        }
    }
}
