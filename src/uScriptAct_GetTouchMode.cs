/*
 * Reads the shared TouchMode.IsTouch flag each time In is called. It then raises one of two
 * events, and only if that event has a subscriber: IsTouchMode when the flag is true,
 * IsDefaultMode otherwise.
 */
using System;


[FriendlyName("Get Touch Mode", "")]
[NodePath("Actions/TouchMode")]
public class uScriptAct_GetTouchMode : uScriptLogic
{

    public uScriptAct_GetTouchMode()
    {
    }

    public event Action<object, EventArgs> IsTouchMode;

    public event Action<object, EventArgs> IsDefaultMode;

    public void In()
    {
        bool isTouch = TouchMode.IsTouch;

        if (isTouch == true)
        {
            if (IsTouchMode != null)
            {
                IsTouchMode(this, null);
            }
        }
        else
        {
            if (IsDefaultMode != null)
            {
                IsDefaultMode(this, null);
            }
        }
    }
}
