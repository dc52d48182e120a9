/*
 * Lets a controller grab this object with the trigger and carry it. Bringing it within 0.2 m of
 * the head loads a scene by levelName, or by levelIndex if the name is empty. A controller's
 * proximity is tracked in a highlight set, with a haptic pulse on entering or leaving, and only a
 * highlighted controller can grab. Attaching reparents the object under the controller, subscribes
 * a per-frame head-distance check and sends OnAttached. Detaching restores the parent,
 * unsubscribes and sends OnDetached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.Vive
{
	public class ViveSceneSelectObject : ViveInteractableObjectImpl
	{
		[Inject]
		private readonly ViveControllersManager viveControllersManager;
		[Inject]
		private readonly UpdateManager updateManager;
		/// <summary>
		/// The controller currently holding this object, or null. At most one controller holds it
		/// at a time.
		/// </summary>
		private SteamVR_TrackedObject attachedTo;
		/// <summary>
		/// The parent before attaching, restored on detach. It is null when the object was a root.
		/// </summary>
		private Transform originalTransform;
		private HashSet<SteamVR_TrackedObject> highlightedByControllers = new HashSet<SteamVR_TrackedObject>();

		public string levelName;
		/// <summary>
		/// -1 means no index. The index is used only when levelName is empty.
		/// </summary>
		public int levelIndex = -1;

		private void AttachTo(SteamVR_TrackedObject attachTo)
		{
			// AttachTo and Deattach throw when called out of order. CheckForInteraction avoids
			// this by checking attachedTo first.
			if (attachedTo != null)
			{
				throw new InvalidOperationException();
			}

			originalTransform = transform.parent;
			transform.parent = attachTo.transform;

			attachedTo = attachTo;
			updateManager.UpdateAdd(OnUpdateAttached);
			SendMessage("OnAttached", SendMessageOptions.DontRequireReceiver);
		}

		private void Deattach()
		{
			if (attachedTo == null)
			{
				throw new InvalidOperationException();
			}

			transform.parent = originalTransform;
			originalTransform = null;
			attachedTo = null;
			updateManager.UpdateRemove(OnUpdateAttached);
			SendMessage("OnDetached", SendMessageOptions.DontRequireReceiver);
		}

		private void OnDestroy()
		{
			// Unsubscribes in case the object is destroyed while it is held.
			updateManager.UpdateRemove(OnUpdateAttached);
		}

		private void OnUpdateAttached()
		{
			Transform headTransform = viveControllersManager.HeadTransform;
			// Example: an object held 0.15 m from the head passes this check; at 0.25 m it does
			// not.
			if (Vector3.Distance(headTransform.position, transform.position) < 0.2f) // close to camera (head) meters
			{
				SteamVR_Controller.Device device = null;
				int index = (int)attachedTo.index;

				if (index != (int)SteamVR_TrackedObject.EIndex.None)
				{
					device = SteamVR_Controller.Input(index);
					device.TriggerHapticPulse (500, Valve.VR.EVRButtonId.k_EButton_SteamVR_Touchpad);
				}

				// Detaches before loading, which also removes this update callback and restores
				// the parent.
				Deattach();

				if (!string.IsNullOrEmpty(levelName))
				{
					Application.LoadLevel(levelName);
				}
				else if (levelIndex != -1)
				{
					Application.LoadLevel(levelIndex);
				}
			}
		}


		public override void CheckForInteraction(SteamVR_TrackedObject trackedObject, SteamVR_Controller.Device controllerInputDevice)
		{
			// A controller counts as inside when it is closer than the object's local X scale.
			// Example: with a scale of 0.3, it must be within 0.3 units.
			bool isIntersected = Vector3.Distance(trackedObject.transform.position, transform.position) < transform.localScale.x;
			SetHightLight(trackedObject, controllerInputDevice, isIntersected);
			
			if (controllerInputDevice != null)
			{
				// The highlight set was just updated, so IsIntersected agrees with isIntersected.
				// A grab needs the object to be free and the trigger to be pressed down.
				if ((attachedTo == null) && IsIntersected(trackedObject))
				{
					if (controllerInputDevice.GetPressDown(SteamVR_Controller.ButtonMask.Trigger))
					{
						AttachTo(trackedObject);
					}
				}
				else if ((attachedTo == trackedObject) && controllerInputDevice.GetPressUp(SteamVR_Controller.ButtonMask.Trigger))
				{
					Deattach();
				}
			}
		}

		private bool IsIntersected(SteamVR_TrackedObject trackedObject)
		{
			return highlightedByControllers.Contains(trackedObject);
		}

		private void SetHightLight(SteamVR_TrackedObject trackedObject, SteamVR_Controller.Device controllerInputDevice, bool isIntersected)
		{
			if (isIntersected)
			{
				// Returns early when the state is unchanged, so the pulse fires only on entering
				// or leaving.
				if (highlightedByControllers.Contains(trackedObject))
				{
					return;
				}
				highlightedByControllers.Add(trackedObject);
			}
			else
			{
				if (!highlightedByControllers.Contains(trackedObject))
				{
					return;
				}
				highlightedByControllers.Remove(trackedObject);
			}

			if (controllerInputDevice != null)
			{
				controllerInputDevice.TriggerHapticPulse (500, Valve.VR.EVRButtonId.k_EButton_SteamVR_Touchpad);
			}
		}

	}
}
