/*
 * Moves the walk controller along the facing of a perspective camera found under the controlled
 * object, not along the object's own facing. Injection picks the first non-orthographic camera
 * among its children, inactive ones included. Each move flattens that camera's axis onto the
 * ground and renormalizes it, so looking up or down does not shorten the step. The step is then
 * scaled by currentSpeed, the input value, frame time and 0.2.
 */
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	public class ViveCameraMechanicImpl : WalkCameraMechanicImpl, ViveCameraMechanic {
		public static readonly string Tag = "vive";
		private Transform rootTransform;
		private Camera viveCamera;

		[InjectMethod]
		private void Init([Inject("controlledTransform")] GameObject gameObject) {
			rootTransform = gameObject.transform;
			var camerasOnChild = rootTransform.GetComponentsInChildren<Camera>(true);
			foreach(var camera in camerasOnChild) {
				if(camera.orthographic) continue;
				viveCamera = camera;
				break;
			}  
		} 
		
		public override void MoveForwardBack(float value) {
			Vector3 direction = viveCamera.transform.forward;
			direction.y = 0;
			direction.Normalize();
			controller.Move(direction * currentSpeed * value * Time.deltaTime * 0.2f);
		}

		public override void MoveLeftRight(float value) {
			Vector3 direction = viveCamera.transform.right;
			direction.y = 0;
			direction.Normalize();
			controller.Move(direction * currentSpeed * value * Time.deltaTime * 0.2f);
		}
	}
}
