namespace Daltalia
{
	using System;
	using UnityEngine;

	/// <summary>
	/// The cursor is locked while any part that drives the camera holds a lock (Lock and Unlock come in
	/// pairs); the screen's cursor follows it only while a part that uses the lock has activated it.
	/// </summary>
	public class CursorLockerImpl : CursorLocker
	{
		private int locks;
		private int activations;

		public event Action<bool> CursorStateChanged = delegate { };

		public bool CursorLocked
		{
			get { return locks > 0; }
		}

		public void Lock()
		{
			if (++locks == 1)
				Changed();
		}

		public void Unlock()
		{
			if (locks > 0 && --locks == 0)
				Changed();
		}

		public void Activate()
		{
			activations++;
			Apply();
		}

		public void Deactivate()
		{
			if (activations > 0)
				activations--;
			Apply();
		}

		private void Changed()
		{
			Apply();
			CursorStateChanged(CursorLocked);
		}

		private void Apply()
		{
			Screen.lockCursor = CursorLocked && activations > 0;
		}
	}
}
