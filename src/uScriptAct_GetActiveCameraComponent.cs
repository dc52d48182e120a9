using UnityEngine;

using Daltalia.Cameras;
using Daltalia.DependencyInjection;

[FriendlyName("Get Active Camera Component", "")]
[NodePath("Actions/Cameras")]
public class uScriptAct_GetActiveCameraComponent : uScriptLogicInject
{
    [Inject]
    private readonly CameraManager cameraManager;

    public bool Out { get { return true; } }

    /// <summary>
    /// The engine's camera that the active camera views through; none while no camera is active.
    /// </summary>
    public void In(out Camera Camera)
    {
        var active = cameraManager.ActiveCamera;
        Camera = active != null ? (Camera)active.FindComponent(typeof(Camera)) : null;
    }
}
