/*
 * Camera mechanic contract that takes float and bool inputs for moving, rotating, changing speed
 * and fast movement; the interface and those six methods are marked ActionHandler, while
 * OnTeleport carries no such attribute.
 */
namespace Daltalia.Cameras
{
	using ActionsSystem;

	using UnityEngine;

	[ActionHandler]
	public interface InteractiveCameraMechanic : CameraMechanic
	{
		[ActionHandler]
		void MoveForwardBack(float value);

		[ActionHandler]
		void MoveLeftRight(float value);

		[ActionHandler]
		void RotateLeftRight(float value);

		[ActionHandler]
		void RotateUpDown(float value);

		[ActionHandler]
		void ChangeMoveSpeed(float value);

		[ActionHandler]
		void MoveFast(bool state);

		void OnTeleport(Vector3 position, Quaternion rotation);
	}
}
