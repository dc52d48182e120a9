/*
 * Toggles a menu object when a controller's application-menu button is pressed. If
 * spawnAtController is set, the menu that was just shown is moved to that controller's position.
 */
using UnityEngine;

namespace Daltalia.Vive
{
	public class ViveContextMenuActivator : ViveInteractableObjectImpl 
	{
		public GameObject menuObject;
		public bool spawnAtController = true;

		public override void CheckForInteraction(SteamVR_TrackedObject trackedObject, SteamVR_Controller.Device controllerInputDevice)
		{
			// Untracked controllers arrive with a null device, so no press is read for them.
			if (controllerInputDevice != null)
			{
				if (controllerInputDevice.GetPressDown(SteamVR_Controller.ButtonMask.ApplicationMenu))
				{
					ProcessContextMenu(trackedObject, controllerInputDevice);
				}
			}
		}

		protected virtual void ProcessContextMenu(SteamVR_TrackedObject trackedObject, SteamVR_Controller.Device controllerInputDevice)
		{
			if (menuObject != null)
			{
				menuObject.SetActive(!menuObject.activeSelf);
				// Uses activeInHierarchy rather than activeSelf, so a menu under an inactive
				// parent is switched on but not repositioned.
				if (menuObject.activeInHierarchy && spawnAtController)
				{
					menuObject.transform.position = trackedObject.transform.position;
				}
			}
		}
	}
}
