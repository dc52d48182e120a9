/*
 * Sets a uGUI Toggle on or off from a graph. True and False both call SetToggleState, which looks
 * up the Toggle's wrapper in the injected uGUIWrappers and sets the state through it.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UI;

[NodePath("Actions/uGUI")]
[FriendlyName("Set Toggle State", "")]
public class uScriptAct_uGUISetToggleState : uScriptLogicInject
{
    [Inject] private readonly uGUIWrappers wrappers;

    public bool Out { get { return true; } }

    public void True(GameObject toggle)
    {
        SetToggleState(toggle, true);
    }

    public void False(GameObject toggle)
    {
        SetToggleState(toggle, false);
    }

    #region Methods
    
    void SetToggleState(GameObject toggle, bool state)
    {
        Toggle toggleComponent = toggle.GetComponent<Toggle>();
        if (toggleComponent != null)
        {
            // The state is set through the wrapper rather than on the Toggle directly. Without a
            // Toggle, the error log names the object and nothing changes.
            ToggleWrapper wrapper = this.wrappers.Get<ToggleWrapper>(toggleComponent);
            wrapper.SetIsOn(state);
        }
        else
        {
            Debug.LogError(String.Format("Set Toggle State: Object '{0}' must have component 'Toggle'", toggle.name));
        }
    }

    #endregion
}
