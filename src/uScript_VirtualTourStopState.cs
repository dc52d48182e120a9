/*
 * Sends a StopEvent to the application state machine; the machine's own handling decides which
 * state follows.
 */
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM.VirtualTourState;

[FriendlyName("Virtual Tour Stop State", "")]
[NodePath("Actions/AppState/Virtual Tour")]
public class uScript_VirtualTourStopState : uScriptLogicAppState<Stop>
{
    public void Activate()
    {
        ApplicationFSM.ProcessEvent(new StopEvent());
    }
}
