/*
 * Contract for registering Vector2 callbacks for mouse movement and for button down and up, and
 * for removing all registered handlers at once.
 */
namespace Daltalia.Cameras
{
	using System;

	using UnityEngine;

	public interface TopViewCameraInput
	{
		void AddMouseMoveHandler(Action<Vector2> handler);

		void AddMouseButtonDownHandler(Action<Vector2> handler);

		void AddMouseButtonUpHandler(Action<Vector2> handler);

		void RemoveAllHandlers();
	}
}
