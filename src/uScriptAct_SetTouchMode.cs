/*
 * Writes the shared TouchMode.IsTouch flag that the Get Touch Mode node reads.
 */
using UnityEngine;


[NodePath("Actions/TouchMode")]
[FriendlyName("Set Touch Mode", "")]
public class uScriptAct_SetTouchMode : uScriptLogic
{

    public uScriptAct_SetTouchMode()
    {
    }

    public void In(bool touch)
    {
        TouchMode.IsTouch = touch;
    }
}
