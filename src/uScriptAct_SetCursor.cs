using UnityEngine;

[FriendlyName("Set Cursor", "")]
[NodePath("Actions/Input")]
public class uScriptAct_SetCursor : uScriptLogic
{
    public bool Out { get { return true; } }

    /// <summary>
    /// Shows the image as the mouse cursor, its hot spot at that point of it; no image is the
    /// system's cursor.
    /// </summary>
    public void In(Texture2D cursorImage, Vector2 hotSpot)
    {
        Cursor.SetCursor(cursorImage, hotSpot, CursorMode.Auto);
    }
}
