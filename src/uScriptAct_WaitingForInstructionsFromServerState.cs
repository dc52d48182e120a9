/*
 * Transits the client state machine to the state for waiting on server instructions within DoWork.
 * The TransitException from a failed transition is logged and does not propagate.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[NodePath("Actions/AppState/PAK")]
[FriendlyName("Waiting For Instructions From Server State", "")]
public class uScriptAct_WaitingForInstructionsFromServerState : uScriptLogicClientAppState<ClientFSM.DoWork.WaitingForServerInstructions>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.WaitingForServerInstructions>();
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
