/*
 * A camera implemented as a MonoBehaviour. Name, position and rotation come from its GameObject
 * and transform, and Active maps to the GameObject's active flag. Unity's pre-cull, pre-render and
 * post-render messages are re-raised as events. Enabling raises ActiveChanged and makes this the
 * camera manager's active camera, while disabling only raises ActiveChanged.
 */
using System;
using UnityEngine;
using Daltalia.Cameras;

public class VirtualTourCamera : Daltalia.DependencyInjection.MonoBehaviourInject, DaltaliaCamera
{
    [Daltalia.DependencyInjection.Inject]
    private readonly CameraManager cameraManager;

    /// <summary>
    /// Each event starts with an empty handler, so raising it needs no null check.
    /// </summary>
    public event Action<DaltaliaCamera> PreCull = a => { };
    public event Action<DaltaliaCamera> PreRender = a => { };
    public event Action<DaltaliaCamera> PostRender = a => { };
    public event Action<DaltaliaCamera> ActiveChanged = a => { };


    public string Name
    {
        get { return gameObject.name; }
    }

    public Vector3 Position
    {
        get { return transform.position; }
    }

    public Quaternion Rotation
    {
        get { return transform.rotation; }
    }

    public void Teleport(Vector3 position, Quaternion rotation)
    {
        transform.position = position;
        transform.rotation = rotation;
    }

    protected virtual void OnActiveChanged()
    {
        ActiveChanged(this);
    }

    protected virtual void OnEnable()
    {
        OnActiveChanged();

        // Assigns only when this is not already the active camera, so the same camera is never set
        // twice.
        if (cameraManager.ActiveCamera != this)
        {
            cameraManager.ActiveCamera = this;
        }
    }

    protected virtual void OnDisable()
    {
        OnActiveChanged();
    }

    public bool Active
    {
        get
        {
            // activeSelf ignores parents, so it stays true even while an inactive ancestor hides
            // the object.
            return gameObject.activeSelf;
        }

        set
        {
            gameObject.SetActive(value);
        }
    }

    public System.Object FindComponent(System.Type type)
    {
        // Checks this object first, then falls back to GetComponentInChildren, which by default
        // searches only active children.
        var comp = gameObject.GetComponent(type);
        if (comp != null)
        {
            return comp;
        }

        return gameObject.GetComponentInChildren(type);
    }

    /// <summary>
    /// Unity sends OnPreCull, OnPreRender and OnPostRender only to scripts on an object that has a
    /// Camera component.
    /// </summary>
    public void OnPreCull()
    {
        PreCull(this);
    }

    public void OnPreRender()
    {
        PreRender(this);
    }

    public void OnPostRender()
    {
        PostRender(this);
    }
}
