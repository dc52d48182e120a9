using UnityEngine;

/// <summary>
/// Data structure definition for OnClick events.
/// </summary>
public struct ClickedEventArgs 
{
    /// <summary>
    /// A struct, so each handler gets its own copy; writes to e stay local.
    /// </summary>
    public uint controllerIndex;
    public uint flags;
    public float padX;
    public float padY;
}

/// <summary>
/// Event handler delegate for OnClick events.
/// </summary>
public delegate void ClickedEventHandler(object sender, ClickedEventArgs e);
