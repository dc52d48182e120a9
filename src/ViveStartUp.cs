using UnityEngine;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.Vive;

/// <summary>
/// On enable, turns two object sets on or off depending on whether the app runs in Vive mode and
/// makes the Vive camera active. It then makes that camera active again after a ten-frame delay.
/// </summary>
public class ViveStartUp : MonoBehaviourInject
{
    public GameObject[] toActivate;
    public GameObject[] toDctivate;
    public UnityCamera viveCamera;

    [Inject]
    private readonly CameraManager cameraManager;

    [Inject]
    private readonly ViveChecker viveChecker;

    private bool shouldActivateVive;

    void OnEnable()
    {
        // Cached so that Update repeats the camera switch only in Vive mode.
        shouldActivateVive = viveChecker.IsViveApplicationMode;
        foreach (var obj in toActivate)
        {
            obj.SetActive(shouldActivateVive);
        }
        foreach (var obj in toDctivate)
        {
            obj.SetActive(!shouldActivateVive);
        }
        if (shouldActivateVive && viveCamera != null)
        {
            viveCamera.gameObject.SetActive(true);
            cameraManager.ActiveCamera = viveCamera;
        }
    }

    /// <summary>
    /// The countdown runs once: the camera is reassigned on the tenth frame and never again, even
    /// after a re-enable, because the counter is not reset.
    /// </summary>
    private int delayFrames = 10;
	// Update is called once per frame
    void Update()
    {
        if (shouldActivateVive && delayFrames > 0)
        {
            if (--delayFrames == 0)
            {
                cameraManager.ActiveCamera = viveCamera;
            }
        }
    }
}
