/*
 * Sets a RectTransform's anchored position from a value given in screen pixels, rescaled to the
 * size of the root transform's rect. A target without a RectTransform logs its scene path and is
 * left unchanged.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Daltalia;
using Daltalia.UI;

[FriendlyName("Set Anchored Position", "")]
[NodePath("Actions/RectTransform")]
public class uScriptAct_RectTransformSetAnchoredPosition : uScriptLogic
{
    public bool Out { get {return true;} }

    public void SetAnchoredPosition(GameObject target, Vector2 anchoredPosition)
    {
        RectTransform rect = target.GetComponent<RectTransform>();
        if (!rect)
        {
            Debug.LogError(String.Format("Object {0} must have component RectTransform", target.GetPathInScene()));
            return;
        }
        RectTransform rootRect = target.transform.root.transform as RectTransform;

        // The position is normalized by screen size and then scaled by the root rect. For example,
        // x=960 on a 1920-wide screen with an 800-wide root gives 0.5*800=400.
        Vector2 newPos = new Vector2(anchoredPosition.x / Screen.width, anchoredPosition.y / Screen.height);
        newPos.x *= rootRect.rect.width;
        newPos.y *= rootRect.rect.height;

        rect.anchoredPosition = newPos;
    }
}
