/*
 * Moves the client state machine into the site-browse state under individual usage. A
 * TransitException is logged with Debug.LogException and swallowed, so Activate itself does not
 * throw it.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[NodePath("Actions/AppState/PAK/Individual Usage")]
[FriendlyName("Site Browser", "")]
public class uScriptAct_IndividualUsageBrowserState : uScriptLogicClientAppState<ClientFSM.DoWork.IndividualUsage.SiteBrowse>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.IndividualUsage.SiteBrowse>();
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
