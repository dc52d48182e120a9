/*
 * After injection, waits a fixed number of update ticks, then enables every SteamVR_TrackedObject
 * under this object, including inactive ones.
 */
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Vive
{
	public class TrackedObjectsPendingReActivator : MonoBehaviourInject
	{
		[Inject]
		private readonly UpdateManager updateManager;

		private int framesToCheck = 10;


		[AfterInject]
		private void AfterInject()
		{
			updateManager.UpdateAdd(OnUpdate);
		}

		private void OnUpdate()
		{
			// The pre-decrement makes the tenth call fire with the default of 10. The callback
			// then removes itself, so the reactivation runs once.
			if (--framesToCheck <= 0)
			{
				AttemptToReactivateControllers();
				updateManager.UpdateRemove(OnUpdate);
			}
		}


		private void AttemptToReactivateControllers()
		{
			SteamVR_TrackedObject[] controlers = gameObject.GetComponentsInChildren<SteamVR_TrackedObject>(true);
			foreach (var controller in controlers)
			{
				controller.enabled = true;
			}
		}
	}
}
