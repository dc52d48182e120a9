/*
 * Combines TransformController and TransformControllerFilter with a jump input, a handler for
 * Unity's ControllerColliderHit and an argument-free Update.
 */
namespace Daltalia.Cameras
{
	using UnityEngine;

	public interface CharacterMotorControllerFilter : TransformController, TransformControllerFilter
	{
		void Jump(float state);

		void OnControllerColliderHit(ControllerColliderHit hit);

		void Update();
	}
}
