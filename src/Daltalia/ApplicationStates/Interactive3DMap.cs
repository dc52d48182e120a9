/*
 * A map state that, on each entry, saves the pose of the camera the user was on and switches to
 * its own StartParams camera. That camera is placed above the user's horizontal position, at its
 * own original height and rotation. The original height and rotation are captured once in OnInit,
 * so StartParams must be set before then, and later moves of that camera do not change them.
 */
using UnityEngine;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.FSM;

namespace Daltalia.ApplicationStates {
	public partial class ApplicationFSM {
		[SimpleHistory]
		public class Interactive3DMap : AppState {
			private readonly CameraManager cameraManager;

			private Vector3 startPosition;
			private Quaternion startRotation;
			private Vector3 userPosition;
			private Quaternion userRotation;

			protected Interactive3DMap(CameraManager cameraManager) {
				this.cameraManager = cameraManager;
			}
			
			public DaltaliaCamera StartParams { get; set; }
			public Vector3 StartPosition { get {return startPosition;} }
			public Quaternion StartRotation { get {return startRotation;} }
			public Vector3 UserPosition { get {return userPosition;} }
			public Quaternion UserRotation { get {return userRotation;} }
			public DaltaliaCamera Camera { get {return StartParams;} }

			protected override void OnInit() {
				base.OnInit();
				startPosition = StartParams.Position;
				startRotation = StartParams.Rotation;
			}

			protected override void OnEnter() {
				base.OnEnter();
				userPosition = cameraManager.ActiveCamera.Position;
				userRotation = cameraManager.ActiveCamera.Rotation;
				cameraManager.Switch(StartParams, false);
				// Takes x and z from the user and y from the start pose: a user at (3, 1.7, 8)
				// with a start height of 50 ends up at (3, 50, 8).
				StartParams.Teleport(new Vector3(userPosition.x, startPosition.y, userPosition.z), startRotation);
			}
		}
	}
}
