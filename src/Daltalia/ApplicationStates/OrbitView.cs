/*
 * A Navigation substate that switches the camera manager to its StartParams camera on entry.
 * Unlike the substates nested in Navigation, it gets the manager through field injection instead
 * of through Context.
 */
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.FSM;

namespace Daltalia.ApplicationStates {
	public partial class ApplicationFSM {
		[SimpleHistory]
		public class OrbitView : AppState<Navigation> {
			[Inject]
			private readonly CameraManager cameraManager;
			
			public DaltaliaCamera StartParams { get; set; }

			protected override void OnEnter() {
				base.OnEnter();
				cameraManager.Switch(StartParams, false);
			}
		}
	}
}
