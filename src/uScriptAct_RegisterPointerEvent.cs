using UnityEngine;

/// <summary>
/// Data structure definition for pointer events.
/// </summary>
public struct PointerEventArgs 
{
    public uint controllerIndex;
    public uint flags;
    public float distance;
    /// <summary>
    /// target is a Transform reference, so every copy of the struct shares that object.
    /// </summary>
    public Transform target;
}

/// <summary>
/// Event handler delegate for pointer events.
/// </summary>
public delegate void PointerEventHandler(object sender, PointerEventArgs e);
