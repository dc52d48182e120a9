/*
 * On every update, passes each tracked controller and its input device to every registered
 * interactable object. Objects register on enable and unregister on disable.
 */
using System.Linq;
using Daltalia.DependencyInjection;
using UnityEngine;
using System.Collections.Generic;

namespace Daltalia.Vive
{
	public class ViveObjectsInteractionManagerImpl : ViveObjectsInteractionManager
	{
		[Inject]
		private readonly ViveControllersManager viveControllersManager;
		[Inject]
		private readonly UpdateManager updateManager;
		/// <summary>
		/// A hash set, so registering twice keeps one entry and removing an absent object does
		/// nothing.
		/// </summary>
		private HashSet<ViveInteractableObject> objects = new HashSet<ViveInteractableObject>();


		[AfterInject]
		private void AfterInject()
		{
			updateManager.UpdateAdd(OnUpdate);
		}

		private void OnUpdate()
		{
			// Both loops iterate ToArray snapshots. An object can therefore register or unregister
			// during CheckForInteraction, for example by disabling itself, without breaking the
			// enumeration.
			foreach (SteamVR_TrackedObject trackedObject in viveControllersManager.TrakedObjects.ToArray())
			{
				SteamVR_Controller.Device device = null;
				int index = (int)trackedObject.index;
				// An index of None means the controller is untracked. A null device is then passed
				// on, and objects must handle it.
				if (index != (int)SteamVR_TrackedObject.EIndex.None)
				{
					device = SteamVR_Controller.Input(index);
				}

				foreach (ViveInteractableObject uiObject in objects.ToArray())
				{
					uiObject.CheckForInteraction(trackedObject, device);
				}
			}
		}

		public void RegisterObject(ViveInteractableObject obj)
		{
			objects.Add(obj);
		}

		public void UnregisterObject(ViveInteractableObject obj)
		{
			objects.Remove(obj);
		}
	}
}
