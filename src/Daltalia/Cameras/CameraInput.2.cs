namespace Daltalia.Cameras
{
	using System;

	using UnityEngine;

	/// <summary>
	/// Removal is by axis name or KeyCode alone; the handler delegate is never passed back.
	/// </summary>
	public interface CameraInput
	{
		void AddAxisHandler(string name, Action<float> handler);

		void RemoveAxisHandler(string name);

		void RemoveAllAxisHandlers();

		void AddButtonUpDownHandler(KeyCode key, Action upHandler, Action downHandler);

		void RemoveButtonUpDownHandler(KeyCode key);

		void RemoveAllButtonUpDownHandlers();

		void Activate();

		void Deactivate();
	}
}
