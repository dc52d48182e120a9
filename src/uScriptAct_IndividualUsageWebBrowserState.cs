/*
 * Transits the client state machine to the individual usage site-browse state, which is the same
 * target as the Site Browser node. A TransitException is logged and swallowed.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;

[FriendlyName("Web Browser", "")]
[NodePath("Actions/AppState/PAK/Client/Individual Usage")]
public class uScriptAct_IndividualUsageWebBrowserState : uScriptLogicClientAppState<ClientFSM.DoWork.IndividualUsage.SiteBrowse>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.IndividualUsage.SiteBrowse>();
        }
        catch (Daltalia.FSM.TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
