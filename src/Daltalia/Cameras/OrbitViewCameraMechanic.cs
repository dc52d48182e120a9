/*
 * Camera mechanic contract built around a settable target point, with external settings, a
 * distance setter, and forward/back and rotation inputs.
 */
namespace Daltalia.Cameras
{
	using UnityEngine;

	public interface OrbitViewCameraMechanic : CameraMechanic
	{
		Vector3 Target { get; set; }

		OrbitViewExternalSettings ExternalSettings { get; set; }

		void SetDistance(float distance);

		void MoveForwardBack(float value);

		void RotateLeftRight(float value);

		void RotateUpDown(float value);
	}
}
