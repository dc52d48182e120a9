/*
 * Base class for objects that react to Vive controllers. Enabling registers the object with the
 * interaction manager and disabling unregisters it, so only enabled objects receive the per-frame
 * CheckForInteraction calls.
 */
using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.Vive
{
	public class ViveInteractableObjectImpl : MonoBehaviourInject, ViveInteractableObject
	{
		[Inject]
		private readonly ViveObjectsInteractionManager viveObjectsInteractionManager;


		private void OnEnable()
		{
			viveObjectsInteractionManager.RegisterObject(this);
		}

		private void OnDisable()
		{
			viveObjectsInteractionManager.UnregisterObject(this);
		}

		/// <summary>
		/// Does nothing by default. Overrides must accept a null device for an untracked
		/// controller.
		/// </summary>
		public virtual void CheckForInteraction(SteamVR_TrackedObject controller, SteamVR_Controller.Device controllerInputDevice)
		{
			
		}
	}
}
