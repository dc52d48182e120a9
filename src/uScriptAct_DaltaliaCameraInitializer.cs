using UnityEngine;

using Daltalia.Cameras;
using Daltalia.DependencyInjection;

[FriendlyName("Daltalia Camera Initializer", "")]
[NodePath("Actions/Cameras")]
public class uScriptAct_DaltaliaCameraInitializer : uScriptLogicInject
{
    [Inject]
    private readonly CameraManager cameraManager;

    public bool Out { get { return true; } }

    /// <summary>
    /// Gives a camera that the graph did not find (a registered camera is inactive while another
    /// one is active) the object of the registered camera of that name; a camera found is kept.
    /// </summary>
    public void In(ref GameObject camera, string cameraName)
    {
        if (camera != null)
            return;
        var daltaliaCamera = cameraManager.FindCameraByName(cameraName) as Component;
        if (daltaliaCamera == null)
        {
            Debug.LogError(string.Format("Daltalia Camera Initializer: no camera named {0}", cameraName));
            return;
        }
        camera = daltaliaCamera.gameObject;
    }
}
