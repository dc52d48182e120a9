// Stand-in for uScript's standard input node.
using UnityEngine;

/// <summary>
/// Whether the key went down this frame, is held, or went up this frame.
/// </summary>
public class uScriptAct_OnInputEventFilter : uScriptLogic
{
    public bool KeyDown { get; private set; }

    public bool KeyHeld { get; private set; }

    public bool KeyUp { get; private set; }

    public void In(KeyCode KeyCode)
    {
        KeyDown = Input.GetKeyDown(KeyCode);
        KeyHeld = Input.GetKey(KeyCode);
        KeyUp = Input.GetKeyUp(KeyCode);
    }
}
