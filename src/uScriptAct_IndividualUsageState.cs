/*
 * Switches the client state machine to individual usage, and in standalone mode it first passes
 * through DoWork.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.QuavaRel.Client;

[FriendlyName("Individual Usage State", "")]
[NodePath("Actions/AppState/PAK")]
public class uScriptAct_IndividualUsageState : uScriptLogicClientAppState<ClientFSM.DoWork.IndividualUsage>
{
    public void Activate()
    {
        try
        {
            // If the DoWork transition throws, the IndividualUsage step is skipped. A failure in
            // either step is logged, not rethrown.
            if (ClientSettings.Instance.standAloneMode)
            {
                StateMachine.Transit<ClientFSM.DoWork>();
            }
            StateMachine.Transit<ClientFSM.DoWork.IndividualUsage>();
        }
        catch (Daltalia.FSM.TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
