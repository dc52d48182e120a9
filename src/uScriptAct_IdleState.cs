/*
 * Asks the client state machine to enter its idle state. The TransitException from a failed
 * transition is logged instead of reaching the caller.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;
using Daltalia.FSM;

[FriendlyName("Idle State", "")]
[NodePath("Actions/AppState/PAK")]
public class uScriptAct_IdleState : uScriptLogicClientAppState<ClientFSM.IdleState>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.IdleState>();
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
