using UnityEngine;

using Daltalia.Cameras;
using Daltalia.DependencyInjection;

[FriendlyName("Get Active Camera", "")]
[NodePath("Actions/Cameras")]
public class uScriptAct_GetActiveCamera : uScriptLogicInject
{
    [Inject]
    private readonly CameraManager cameraManager;

    public bool Out { get { return true; } }

    /// <summary>
    /// The object of the active camera; none while no camera is active.
    /// </summary>
    public void In(out GameObject camera)
    {
        var active = cameraManager.ActiveCamera as Component;
        camera = active != null ? active.gameObject : null;
    }
}
