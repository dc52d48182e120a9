/*
 * Checks that the application state machine, resolved from the root container, moves from Start
 * into Interactive3DMap. The move deactivates Start, activates the map state and makes the given
 * map camera the active one in the CameraManager instead of the user camera. The test then returns
 * to Start, moves both cameras and re-enters the map to check that the state instance is reused.
 */
using System.Collections.Generic;
using System.Linq;
using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.FSM;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class ApplicationFSMTests : EngineTest
    {
        [Fact]
        public void MapModeTakesTheCameraAndIsGivenBackOnReEntry()
        {
            var container = RootContext.GetContainer();
            var fsm = container.Resolve<ApplicationFSM>();
            var cameras = container.Resolve<CameraManager>();
            var user = new StartTests.TestCamera { Position = new Vector3(3, 1.7f, 8) };
            var map = new StartTests.TestCamera { Position = new Vector3(0, 20, 0), Rotation = Quaternion.Euler(90, 0, 0) };
            var activated = new List<State>();
            var deactivated = new List<State>();
            // Each handler appends the state it receives, so the Single checks below prove exactly
            // one deactivation and one activation for the transit.
            fsm.OnStateActivated += activated.Add;
            fsm.OnStateDeactivated += deactivated.Add;
            Assert.IsType<ApplicationFSM.Start>(fsm.ActiveStates.Single());

            cameras.ActiveCamera = user;
            fsm.Transit<ApplicationFSM.Interactive3DMap>(map);

            var mapState = fsm.GetActiveState<ApplicationFSM.Interactive3DMap>();
            Assert.Same(mapState, fsm.ActiveStates.Single());
            Assert.IsType<ApplicationFSM.Start>(deactivated.Single());
            Assert.Same(mapState, activated.Single());
            Assert.Same(map, cameras.ActiveCamera);
            Assert.True(map.Active && !user.Active);
            // The map camera is placed over the user camera: x and z (3, 8) come from the user
            // position, and the height 20 is the map camera's own.
            Assert.True(map.Position == new Vector3(3, 20, 8));

            fsm.Transit<ApplicationFSM.Start>(null);
            cameras.ActiveCamera = user;
            user.Position = new Vector3(5, 1.7f, 1);
            // The map camera is given height 50 and a level rotation between entries, so the
            // checks below can tell restored values from current ones.
            map.Teleport(new Vector3(0, 50, 0), Quaternion.identity);
            fsm.Transit<ApplicationFSM.Interactive3DMap>(map);

            // The same instance, so the height and angle taken at its first entry still hold.
            Assert.Same(mapState, fsm.ActiveStates.Single());
            Assert.True(map.Position == new Vector3(5, 20, 1));
            Assert.True(map.Rotation == Quaternion.Euler(90, 0, 0));
        }
    }
}
