/*
 * Holds the navigation modes as substates of Navigation, which starts in Empty. Entering Fly,
 * Cardboard or Walk switches the camera manager to that mode's StartParams camera; Vive switches
 * nothing. Navigation remembers the active camera when it exits and can switch back to it on a
 * later entry. Cardboard levels its camera on exit.
 */
using UnityEngine;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.FSM;

namespace Daltalia.ApplicationStates {
	public partial class ApplicationFSM {
		[InitState(typeof(ApplicationFSM.Navigation.Empty))]
		[SimpleHistory]
		public class Navigation : AppState {
			private CameraManager cameraManager;
			private DaltaliaCamera lastCamera;

			private Navigation(CameraManager cameraManager) {
				this.cameraManager = cameraManager;
			}
			
			/// <summary>
			/// When true on entry, the camera saved at the last exit is restored once and then
			/// forgotten. When false, it is kept until the next exit overwrites it.
			/// </summary>
			public bool StartParams { get; set; }
	
			public class Empty : AppState<Navigation> {
			}
			
			[SimpleHistory]
			public class Fly : AppState<Navigation> {
				public DaltaliaCamera StartParams { get; set; }

				protected override void OnEnter() {
					base.OnEnter();
					Context.cameraManager.Switch(StartParams, true);
				}
			}

			[SimpleHistory]
			public class Cardboard : AppState<Navigation> {
				public CardboardCamera StartParams { get; set; }

				protected override void OnEnter() {
					base.OnEnter();
					Context.cameraManager.Switch(StartParams, true);
				}
				
				protected override void OnExit()
				{
					// The forward vector is rebuilt into a rotation with LookRotation's default up
					// vector. This keeps the heading and pitch but drops any roll the Cardboard
					// rotation had, before the camera is teleported in place.
					var rotation = StartParams.Rotation;
					var lookForward = rotation * Vector3.forward;
					rotation = Quaternion.LookRotation(lookForward);
					StartParams.Teleport(StartParams.Position, rotation);
					base.OnExit();
				}
			}

			[SimpleHistory]
			public class Vive : AppState<Navigation> {
				public DaltaliaCamera StartParams { get; set; }

				protected override void OnEnter() {
					base.OnEnter();
				}
				
				protected override void OnExit() {
					base.OnExit();
				}
			}
			
			[SimpleHistory]
			public class Walk : AppState<Navigation> {
				public DaltaliaCamera StartParams { get; set; }

				protected override void OnEnter() {
					base.OnEnter();
					Context.cameraManager.Switch(StartParams, true);
				}
			}

			protected override void OnEnter() {
				base.OnEnter();
				if(StartParams && lastCamera != null) {
					cameraManager.Switch(lastCamera, false);
					lastCamera = null;
				}
			}

			protected override void OnExit() {
				lastCamera = cameraManager.ActiveCamera;
				base.OnExit();
			}
		}
	}
}
