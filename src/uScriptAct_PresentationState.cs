/*
 * Transits the client state machine to the individual usage presentation state itself, not to a
 * nested video or slide-show state. Any TransitException is logged.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[FriendlyName("Presentation State", "")]
[NodePath("Actions/AppState/PAK")]
public class uScriptAct_PresentationState : uScriptLogicClientAppState<ClientFSM.DoWork.IndividualUsage.Presentation>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.IndividualUsage.Presentation>();
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
