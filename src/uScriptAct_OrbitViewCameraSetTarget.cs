/*
 * Writes a position into the Target of the OrbitViewCamera component on the given object. If the
 * object has no such component, an error naming the object is logged and nothing changes.
 */
using UnityEngine;
using Daltalia.Cameras;

[NodePath("Actions/Cameras")]
[FriendlyName("Orbit View Camera Set Target", "")]
public class uScriptAct_OrbitViewCameraSetTarget : uScriptLogic
{
    public bool Out {
        get { return true; }
    }

    public void SetTarget(GameObject camera, Vector3 target)
    {
        var orbitViewCamera = camera.GetComponent<OrbitViewCamera>();
        if (orbitViewCamera == null)
        {
            Debug.LogError(string.Format("Object {0} must have component OrbitViewCamera", camera.name));
            return;
        }
        orbitViewCamera.Target = target;
    }
}
