/*
 * Moves the client state machine into the 3D launcher state under individual usage. A failed
 * transition is logged as an exception rather than rethrown to the calling graph.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;

[FriendlyName("Launcher 3D", "")]
[NodePath("Actions/AppState/PAK/Client/Individual Usage")]
public class uScriptAct_IndividualUsageLauncher3DState : uScriptLogicClientAppState<ClientFSM.DoWork.IndividualUsage.Launcher3D>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.IndividualUsage.Launcher3D>();
        }
        catch (Daltalia.FSM.TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
