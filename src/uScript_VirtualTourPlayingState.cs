/*
 * Sends a PlayEvent to the application state machine instead of calling a transition directly; the
 * machine decides the resulting state.
 */
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM.VirtualTourState;

[FriendlyName("Virtual Tour Playing State", "")]
[NodePath("Actions/AppState/Virtual Tour")]
public class uScript_VirtualTourPlayingState : uScriptLogicAppState<Playing>
{
    public void Activate()
    {
        ApplicationFSM.ProcessEvent(new PlayEvent());
    }
}
