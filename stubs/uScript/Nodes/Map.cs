// Stand-in for uScript's standard nodes over resources, rays from the cursor and rotations.
using UnityEngine;

/// <summary>
/// The texture of that name in the resources; none when there is no such texture.
/// </summary>
public class uScriptAct_LoadTexture2D : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(string name, out Texture2D textureFile)
    {
        textureFile = Resources.Load<Texture2D>(name);
    }
}

/// <summary>
/// Casts a ray from the camera through the mouse: Obstructed, with what it meets first within the distance on the
/// mask's layers (or on every other layer when include is false), else NotObstructed. The ray is not drawn.
/// </summary>
public class uScriptAct_RaycastFromCursor : uScriptLogic
{
    public bool Obstructed { get; private set; }

    public bool NotObstructed { get; private set; }

    public void In(Camera Camera, float Distance, LayerMask layerMask, bool include, bool showRay, out GameObject HitObject, out float HitDistance, out Vector3 HitLocation, out Vector3 HitNormal)
    {
        RaycastHit hit;
        Obstructed = Physics.Raycast(Camera.ScreenPointToRay(Input.mousePosition), out hit, Distance, include ? layerMask.value : ~layerMask.value);
        NotObstructed = !Obstructed;
        HitObject = Obstructed ? hit.collider.gameObject : null;
        HitDistance = hit.distance;
        HitLocation = hit.point;
        HitNormal = hit.normal;
    }
}

/// <summary>
/// Gives each target the rotation of those angles, in the world's frame or its parent's, or turns it by them as an
/// offset; an ignored axis keeps its angle (or is not turned).
/// </summary>
public class uScriptAct_SetGameObjectRotation : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(GameObject[] Target, float XDegrees, float YDegrees, float ZDegrees, bool IgnoreX, bool IgnoreY, bool IgnoreZ, Space CoordinateSystem, bool AsOffset)
    {
        foreach (var target in Target)
        {
            var world = CoordinateSystem == Space.World;
            var rotation = world ? target.transform.rotation : target.transform.localRotation;
            var current = AsOffset ? Vector3.zero : rotation.eulerAngles;
            var angles = Quaternion.Euler(IgnoreX ? current.x : XDegrees, IgnoreY ? current.y : YDegrees, IgnoreZ ? current.z : ZDegrees);
            rotation = AsOffset ? rotation * angles : angles;
            if (world)
                target.transform.rotation = rotation;
            else
                target.transform.localRotation = rotation;
        }
    }
}
