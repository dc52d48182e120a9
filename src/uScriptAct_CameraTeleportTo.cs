/*
 * A graph node that teleports the UnityCamera of an object to a position, either keeping its
 * rotation or taking the given one. Both entries look the camera up through Find, which sets
 * Success before any move.
 */
using UnityEngine;

using Daltalia.Cameras;

[FriendlyName("Camera Teleport To", "")]
[NodePath("Actions/Cameras")]
public class uScriptAct_CameraTeleportTo : uScriptLogic
{
    public bool Out { get { return true; } }

    /// <summary>
    /// Whether the last teleport found its camera.
    /// </summary>
    public bool Success { get; private set; }

    /// <summary>
    /// Moves the camera there; it keeps looking the way it looks.
    /// </summary>
    public void WithoutRotation(GameObject camera, Vector3 position, Quaternion rotation)
    {
        var daltaliaCamera = Find(camera);
        if (daltaliaCamera != null)
            daltaliaCamera.Teleport(position, daltaliaCamera.Rotation);
    }

    /// <summary>
    /// Teleports to the position and turns the camera to the given rotation.
    /// </summary>
    public void WithRotation(GameObject camera, Vector3 position, Quaternion rotation)
    {
        var daltaliaCamera = Find(camera);
        if (daltaliaCamera != null)
            daltaliaCamera.Teleport(position, rotation);
    }

    private DaltaliaCamera Find(GameObject camera)
    {
        // A null object gives no camera here rather than an exception, so Success turns false and
        // an error is logged.
        DaltaliaCamera daltaliaCamera = camera != null ? camera.GetComponent<UnityCamera>() : null;
        Success = daltaliaCamera != null;
        if (!Success)
            Debug.LogError("Camera Teleport To: the object must have component UnityCamera");
        return daltaliaCamera;
    }
}
