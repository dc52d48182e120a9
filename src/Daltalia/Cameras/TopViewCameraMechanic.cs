/*
 * Camera mechanic with axis moves, zoom, screen-position moves, and a BeginPan and EndPan pair.
 */
namespace Daltalia.Cameras
{
	using UnityEngine;

	public interface TopViewCameraMechanic : CameraMechanic
	{
		void MoveUpDown(float value);

		void MoveLeftRight(float value);

		void ScreenMove(Vector2 pos);

		void ZoomInOut(float value);

		void BeginPan(Vector2 pos);

		void EndPan();
	}
}
