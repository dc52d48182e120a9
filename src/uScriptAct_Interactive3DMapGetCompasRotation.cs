using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;

[FriendlyName("Interactive 3D Map Get Compas Rotation", "")]
[NodePath("Actions/AppState")]
public class uScriptAct_Interactive3DMapGetCompasRotation : uScriptLogicInject
{
    [Inject]
    private readonly ApplicationFSM applicationFSM;

    public bool Out { get { return true; } }

    /// <summary>
    /// The heading of the map's camera, in degrees about the vertical (0 along z); 0 outside
    /// the map.
    /// </summary>
    public void In(out float rotationY)
    {
        var map = applicationFSM.GetActiveState<ApplicationFSM.Interactive3DMap>();
        rotationY = map != null ? CameraHelpers.Yaw(map.Camera.Rotation) : 0f;
    }
}
