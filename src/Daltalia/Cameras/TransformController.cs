namespace Daltalia.Cameras
{
	using UnityEngine;

	/// <summary>
	/// Moves and turns a camera rig. The logical pose is the one the camera is steered to, the real
	/// pose the one it shows; they differ only while a controller smooths the motion.
	/// </summary>
	public interface TransformController
	{
		Vector3 LogicalPosition { get; }

		Quaternion LogicalRotation { get; }

		Vector3 RealPosition { get; }

		Quaternion RealRotation { get; }

		void Move(Vector3 delta);

		void Rotate(Quaternion delta);

		void RotateLocal(Quaternion delta);

		void InstantTransform(Vector3 position, Quaternion rotation);
	}
}
