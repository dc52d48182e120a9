/*
 * Finds the Vive camera by name through the camera manager and lazily caches its perspective
 * Camera, its head transform and the controllers under its SteamVR_ControllerManager. A level load
 * clears the camera, the head and the controller list, so the next property read searches the new
 * scene. HeadTransform and MainCamera look up only the camera. TrakedObjects rebuilds the
 * controller list only while no controller manager is cached.
 */
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Daltalia.Vive
{
	public class ViveControllersManagerImpl : ViveControllersManager
	{
		private const string viveCameraName = "ViveWalkCamera";
		private SteamVR_ControllerManager controllerManager;
		[Inject]
		private readonly CameraManager cameraManager;
		[Inject]
		private readonly ApplicationEvents applicationEvents;

		private DaltaliaCamera viveCamera;
		private Transform headTransform;
		private Camera viveCameraComponent;
		private List<SteamVR_TrackedObject> trackedObjects = new List<SteamVR_TrackedObject>();


		[AfterInject]
		private void AfterInject()
		{
			applicationEvents.OnLevelLoadHandlerRegister(OnLevelLoad);
		}

		private void OnLevelLoad()
		{
			viveCamera = null;
			headTransform = null;
			viveCameraComponent = null;
			trackedObjects.Clear();
		}

		/// <summary>
		/// Returns the first non-orthographic camera under the Vive camera, including inactive
		/// children, or null if there is none.
		/// </summary>
		private static Camera GetCamera(DaltaliaCamera viveCamera)
		{
			Camera[] cameras = ((Component)viveCamera).GetComponentsInChildren<Camera>(true);
			foreach (var cam in cameras)
			{
				if (!cam.isOrthoGraphic)
				{
					return cam;
				}
			}
			return null;
		}

		private void CheckForUpdateViveCamera()
		{
			// Searches only while nothing is cached. If the name is not found, the search repeats
			// on the next call.
			if (viveCamera == null)
			{
				viveCamera = cameraManager.FindCameraByName(viveCameraName);
				if (viveCamera != null)
				{
					viveCameraComponent = GetCamera(viveCamera);
					// The head follows the perspective camera and is null when no such camera
					// exists.
					headTransform = viveCameraComponent != null ? viveCameraComponent.transform : null;
				}
			}
		}


		private void CheckForViveControllers()
		{
			// The list is cleared first so a rebuild never duplicates entries.
			trackedObjects.Clear();
			CheckForUpdateViveCamera();
			if (viveCamera != null)
			{
				SteamVR_ControllerManager[] controllerManagers = ((Component)viveCamera).transform.GetComponentsInChildren<SteamVR_ControllerManager>(true);
				// Only the first controller manager found is used.
				controllerManager = controllerManagers.Length > 0 ? controllerManagers[0] : null;
				if (controllerManager != null)
				{
					// Takes the first tracked object from each non-null managed object and skips
					// objects that have none.
					foreach (GameObject obj in controllerManager.objects)
					{
						if (obj == null)
						{
							continue;
						}

						SteamVR_TrackedObject[] trackedObject = obj.GetComponentsInChildren<SteamVR_TrackedObject>(true);
						if ((trackedObject == null) || trackedObject.Length <= 0)
						{
							continue;
						}

						trackedObjects.Add(trackedObject[0]);
					}
				}
				else if (trackedObjects.Count == 0)
				{
					Debug.LogError("vive camera found, but controllers not found");
				}
			}
		}

		public IEnumerable<SteamVR_TrackedObject> TrakedObjects
		{
			get
			{
				// Once a controller manager is cached, the stored list is returned without a
				// rebuild.
				if (controllerManager == null)
				{
					CheckForViveControllers();
				}
				return trackedObjects;
			}
		}

		public Transform HeadTransform
		{
			get 
			{
				CheckForUpdateViveCamera();
				return headTransform;
			}
		}

		public Camera MainCamera
		{
			get 
			{
				CheckForUpdateViveCamera();
				return viveCameraComponent;
			}
		}
	}
}
