/*
 * Exposes a camera's position and rotation as settable properties that go through the inherited
 * TransformController. During injection it registers its own GameObject and the first Camera on it
 * or its children, so other injected code can resolve them.
 */
using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.Cameras
{
    public class SimpleCamera : UnityCamera
	{
		public Vector3 Position
		{
			get { return TransformController.RealPosition;
			}
			set 
			{ 
				// The offset is measured from the logical position, while the getter reports the
				// real position.
				Vector3 offset = value - TransformController.LogicalPosition;
				TransformController.Move(offset);
			}
		}
		
		public Quaternion Rotation
		{
			get { return TransformController.RealRotation; 
			}
			set 
			{ 
				// rotation that will cancel the current rotation
				Quaternion quatCancel= Quaternion.Euler( Quaternion.Inverse( TransformController.LogicalRotation).eulerAngles );
				// rotation that will rotate the current rotation to the target one
				Quaternion quatCancelAndRotate = quatCancel * value;
				
				TransformController.RotateLocal(quatCancelAndRotate);
			}
		}

		[OverrideInject]
		private void OverrideInjectControlledTransform(InjectContext context)
		{
			context.Add(this.gameObject, typeof(GameObject), "controlledTransform");

			Camera simpleCameraObject = this.GetComponentInChildren<Camera>();
			context.Add(simpleCameraObject, typeof(Camera), SimpleCameraModule.SimpleCameraObjectTag);
		}

		[AfterInject]
		private void LateInit()
		{
			TransformController transformController = this.TransformController;
		}
	}
}
