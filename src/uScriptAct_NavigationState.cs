using System;
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM;
using Daltalia.FSM;

[FriendlyName("Navigation State", "")]
[NodePath("Actions/AppState/Navigation")]
public class uScriptAct_NavigationState : uScriptLogicAppState<Navigation>
{
    /// <summary>
    /// Enters the navigation, which gives back the camera that was active when it was last left.
    /// </summary>
    public void Activate()
    {
        try
        {
            ApplicationFSM.Transit<Navigation>(true);
        }
        catch (TransitException ex)
        {
            Debug.LogException(ex);
        }
    }
}
