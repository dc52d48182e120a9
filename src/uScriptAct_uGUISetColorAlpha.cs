/*
 * Replaces the alpha of each Graphic found on an object and its active children, keeping each
 * Graphic's own red, green and blue values.
 */
using UnityEngine;
using UnityEngine.UI;
using Daltalia;
using Daltalia.UI;

[NodePath("Actions/uGUI")]
[FriendlyName("Set Color Alpha", "")]
public class uScriptAct_uGUISetColorAlpha : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(GameObject element, float alpha)
    {
        Graphic[] graphics = element.GetComponentsInChildren<Graphic>();
        foreach (var graphic in graphics)
        {
            // Clamps alpha to the range 0 to 1. For example, 1.5 becomes 1 and -0.2 becomes 0.
            if (alpha < 0) alpha = 0;
            if (alpha > 1) alpha = 1;
            graphic.color = new Color(graphic.color.r, graphic.color.g, graphic.color.b, alpha);            
        }
    }
}
