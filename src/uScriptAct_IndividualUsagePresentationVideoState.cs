/*
 * Transits the client state machine to the video state of the individual usage presentation. A
 * TransitException from the transition is logged with its stack trace and is not rethrown.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[NodePath("Actions/AppState/PAK/Client/Individual Usage/Presentation")]
[FriendlyName("Video State", "")]
public class uScriptAct_IndividualUsagePresentationVideoState : uScriptLogicClientAppState<ClientFSM.DoWork.IndividualUsage.Presentation.Video>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.IndividualUsage.Presentation.Video>();
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
