/*
 * Relays a uGUI Toggle's on, off and toggled notifications to graph events through the
 * ToggleWrapper obtained from the injected uGUIWrappers. The wrapper is fetched in the
 * InjectMethod-marked Inject method. OnEnable and OnDisable add and remove the three handlers.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UI;

[FriendlyName("uGUI Toggle Button Events", "")]
[NodePath("Events/uGUI")]
public class uScript_uGUIToggleButtonEvents : uScriptEventInject
{
    ToggleWrapper toggleWrapper = null;

	#region Events

    public event EventHandler ToggleOnCallback = delegate {};
    public event EventHandler ToggleOffCallback = delegate {};
    public event EventHandler ToggleCallback = delegate {};

	#endregion

    void OnEnable()
    {
        // Handlers are subscribed only if a wrapper has already been set. If Inject runs after an
        // OnEnable, the handlers are not attached until the next time the component is enabled.
        if (this.toggleWrapper != null)
        {
            this.toggleWrapper.ToggleOn += OnToggleOn;
            this.toggleWrapper.ToggleOff += OnToggleOff;
            this.toggleWrapper.Toggled += OnToggle;
        }
    }

    void OnDisable()
    {
        if (this.toggleWrapper != null)
        {
            this.toggleWrapper.ToggleOn -= OnToggleOn;
            this.toggleWrapper.ToggleOff -= OnToggleOff;
            this.toggleWrapper.Toggled -= OnToggle;
        }
    }

    void OnToggleOn()
    {
        ToggleOnCallback(this, EventArgs.Empty);
    }

    void OnToggleOff()
    {
        ToggleOffCallback(this, EventArgs.Empty);
    }

    void OnToggle()
    {
        ToggleCallback(this, EventArgs.Empty);
    }

    [InjectMethod]
    void Inject(uGUIWrappers wrappers)
    {
        Toggle toggle = GetComponent<Toggle>();
        if (toggle != null)
        {
            this.toggleWrapper = wrappers.Get<ToggleWrapper>(toggle);
        }
        else
        {
            // Without a Toggle, the wrapper stays null and the component relays nothing.
            Debug.LogError(String.Format("uGUI Toggle Button Events: Object '{0}' must have component 'Toggle'", gameObject.name));
        }
    }
}
