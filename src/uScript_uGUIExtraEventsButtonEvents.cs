/*
 * Re-raises the down, hold and up events of an ExtraEventsButton on the same GameObject as
 * ClickDown, ClickHold and ClickUp. Listeners are attached in OnEnable and detached in OnDisable,
 * so a disabled component relays nothing.
 */
using System;
using UnityEngine;
using Daltalia;
using Daltalia.UI;

[NodePath("Events/uGUI")]
[FriendlyName("uGUI Extra Events Button Events", "")]
public class uScript_uGUIExtraEventsButtonEvents : uScriptEvent
{
    ExtraEventsButton button = null;

	#region Events

    public event EventHandler ClickDown = delegate {};
    public event EventHandler ClickHold = delegate {};
    public event EventHandler ClickUp = delegate {};

	#endregion
	
	void Awake()
	{
        // Unity runs Awake before the first OnEnable, so the button is cached in time. If the
        // button is absent, no listeners are added and no error is logged.
        button = GetComponent<ExtraEventsButton>();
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
