// Stand-in for uScript's uGUI event nodes: components that raise graph events for a uGUI control on their object.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Raises Clicked each time the Button on its object is clicked, while it is enabled.
/// </summary>
public class uScript_uGUIButtonClickEvent : uScriptEvent
{
    public event EventHandler Clicked;

    void OnEnable()
    {
        var button = GetComponent<Button>();
        if (button != null)
        {
            button.onClick.AddListener(OnClick);
        }
    }

    void OnDisable()
    {
        var button = GetComponent<Button>();
        if (button != null)
        {
            button.onClick.RemoveListener(OnClick);
        }
    }

    void OnClick()
    {
        if (Clicked != null)
        {
            Clicked(this, EventArgs.Empty);
        }
    }
}
