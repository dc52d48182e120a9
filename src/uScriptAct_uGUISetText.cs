/*
 * Writes a string into a Text component looked up from target with localPath. When no Text is
 * found, it logs the target's scene path and returns without changing anything.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Daltalia;
using Daltalia.UI;

[NodePath("Actions/uGUI")]
[FriendlyName("Set Text", "")]
public class uScriptAct_uGUISetText : uScriptLogic
{
    public bool Out { get { return true; } }

    public void SetText(GameObject target, string localPath, string text)
    {
        Text textLabel = target.GetComponent<Text>(localPath);
        if (!textLabel)
        {
            Debug.LogError(String.Format("Object {0} must have component Text", target.GetPathInScene()));
            return;
        }
        textLabel.text = text;
    }
}
