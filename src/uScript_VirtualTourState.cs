/*
 * Transits the application state machine into VirtualTourState with a null argument. Any
 * FSMException is discarded without logging, so the graph continues either way.
 */
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM;
using static Daltalia.ApplicationStates.ApplicationFSM.VirtualTourState;
using Daltalia.FSM;

[NodePath("Actions/AppState/Virtual Tour")]
[FriendlyName("Virtual Tour State", "")]
public class uScript_VirtualTourState : uScriptLogicAppState<VirtualTourState>
{
    public void Activate()
    {
        try
        {
            ApplicationFSM.Transit<VirtualTourState>(null);
        }
        catch (FSMException)
        {
        }
    }
}
