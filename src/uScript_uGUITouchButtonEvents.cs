/*
 * Re-raises a TouchButton's down, hold and up events from the same GameObject as ClickDown,
 * ClickHold and ClickUp. Listeners are attached in OnEnable and removed in OnDisable.
 */
using System;
using UnityEngine;
using Daltalia;
using Daltalia.UI;

[FriendlyName("uGUI Touch Button Events", "")]
[NodePath("Events/uGUI")]
public class uScript_uGUITouchButtonEvents : uScriptEvent
{
    TouchButton button = null;

	#region Events

    /// <summary>
    /// Empty default delegates let the relay methods raise these events without null checks.
    /// </summary>
    public event EventHandler ClickDown = delegate {};
    public event EventHandler ClickHold = delegate {};
    public event EventHandler ClickUp = delegate {};

	#endregion

	void Awake()
	{
        // A missing TouchButton produces no error: button stays null, and OnEnable and OnDisable
        // skip all listener work.
        button = GetComponent<TouchButton>();
	}

    void OnEnable()
    {
        if (button != null)
        {
            button.OnDown.AddListener(ButtonOnDown);
            button.OnHold.AddListener(ButtonOnHold);
            button.OnUp.AddListener(ButtonOnUp);
        }
    }

    void OnDisable()
    {
        if (button != null)
        {
            button.OnDown.RemoveListener(ButtonOnDown);
            button.OnHold.RemoveListener(ButtonOnHold);
            button.OnUp.RemoveListener(ButtonOnUp);
        }
    }

    void ButtonOnDown()
    {
        ClickDown(this, EventArgs.Empty);
    }

    void ButtonOnHold()
    {
        ClickHold(this, EventArgs.Empty);
    }

    void ButtonOnUp()
    {
        ClickUp(this, EventArgs.Empty);
    }
}
