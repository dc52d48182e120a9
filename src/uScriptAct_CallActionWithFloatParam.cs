using System;
using UnityEngine;

using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;

[FriendlyName("Call Action With Float Param", "")]
[NodePath("Actions/Actions System")]
public class uScriptAct_CallActionWithFloatParam : uScriptLogicInject
{
    [Inject]
    private readonly ActionsManager actionsManager;

    public bool Out { get { return true; } }

    /// <summary>
    /// Invokes the action of that name of the type (its full name) on the instances subscribed to
    /// it; a type or action not found is logged.
    /// </summary>
    public void Call(string typeName, string actionName, float value)
    {
        var action = actionsManager.FindAction(Type.GetType(typeName), actionName);
        if (action == null)
        {
            Debug.LogError(string.Format("Call Action With Float Param: no action {0} of {1}", actionName, typeName));
            return;
        }
        action.Invoke(value);
    }
}
