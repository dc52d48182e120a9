/*
 * Counts down timeToDisable seconds, then deactivates targetToDisable, or this object if no target
 * is set. Enabling or an OnDetached message restarts the countdown. An OnAttached message pauses
 * it, so a held object stays active.
 */
using UnityEngine;

namespace Daltalia.Vive
{
	public class ObjectDisableByTimer : MonoBehaviour 
	{
		public GameObject targetToDisable;
		private float timeLeftToDisable;
		private bool isTimerWorking;
		public float timeToDisable = 10;


		private void RestartTimer()
		{
			isTimerWorking = true;
			timeLeftToDisable = timeToDisable; 
		}

		private void OnEnable()
		{
			RestartTimer();
		}

		private void OnAttached()
		{
			isTimerWorking = false;
		}

		private void OnDetached()
		{
			RestartTimer();
		}

		private void Update()
		{
			if (isTimerWorking)
			{
				timeLeftToDisable -= Time.deltaTime;
				// Example: with timeToDisable 10 at 60 fps, it fires after about 600 frames.
				if (timeLeftToDisable <= 0)
				{
					isTimerWorking = false;
					ProcessTriggeredEvent();
				}
			}
		}

		protected virtual void ProcessTriggeredEvent()
		{
			if (targetToDisable != null)
			{
				targetToDisable.SetActive(false);
			}
			else
			{
				gameObject.SetActive(false);
			}
		}
	}
}
