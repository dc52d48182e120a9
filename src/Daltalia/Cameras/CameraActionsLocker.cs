/*
 * Contract with Activate and Deactivate calls, an IsActionsBlocked flag and an OnStateChanged
 * event.
 */
namespace Daltalia.Cameras
{
	using System;

	public interface CameraActionsLocker
	{
		event Action OnStateChanged;

		bool IsActionsBlocked { get; }

		void Activate();

		void Deactivate();
	}
}
