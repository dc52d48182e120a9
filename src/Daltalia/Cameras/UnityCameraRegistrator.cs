/*
 * At start, registers every UnityCamera under this object with the camera manager, inactive ones
 * included, then switches to the initial camera or else to the first one found. On destroy it
 * unregisters them all and clears the active camera.
 */
using UnityEngine;

using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	public class UnityCameraRegistrator : MonoBehaviourInject
	{
    public UnityCamera initialCamera;

		[Inject]
		private readonly CameraManager cameraManager;
		
		private void Start()
		{
			UnityCamera[] unityCameras = GetComponentsInChildren<UnityCamera>(true);
			foreach (var unityCamera in unityCameras)
			{
				// Each camera's object is activated before it is registered, and Active = false
				// then turns it off again through the manager logic.
				if (!unityCamera.gameObject.activeSelf)
					unityCamera.gameObject.SetActive(true);

				cameraManager.RegisterCamera(unityCamera);
				unityCamera.Active = false;
			}
			
			if (initialCamera != null)
			{
				cameraManager.Switch(initialCamera, false);
			}
			else if (unityCameras.Length > 0)
			{
				cameraManager.Switch(unityCameras[0], false);
			}
		}

    private void OnDestroy()
    {
      cameraManager.UnregisterAllCameras ();
      cameraManager.ActiveCamera = null;
    }
	}
}
