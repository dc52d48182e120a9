using UnityEngine;

/// <summary>
/// A structure containing information on all keyboard key events, including key presses, releases, etc.
/// </summary>
public struct UnityKeyEvent
{
    /// <summary>
    /// Specifies the type of keyboard event that occurred. This maps to the unity event type.
    /// </summary>
    public uint Type;
    
    /// <summary>
    /// Specifies the modifiers that occurred with this event (Shift, Ctrl, Alt, Caps Lock, Num Lock, Command Key).
    /// </summary>
    public uint Modifiers;

    /// <summary>
    /// Specifies the key code that has been pressed or released.
    /// </summary>
    public uint KeyCode;

    /// <summary>
    /// The character that is generated.
    /// </summary>
    public uint Character;
}
