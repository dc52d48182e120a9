/*
 * Contract with Lock and Unlock calls, Activate and Deactivate calls, a CursorLocked flag and a
 * bool state-change event.
 */
namespace Daltalia
{
	using System;

	public interface CursorLocker
	{
		event Action<bool> CursorStateChanged;

		bool CursorLocked { get; }

		void Lock();

		void Unlock();

		void Activate();

		void Deactivate();
	}
}
