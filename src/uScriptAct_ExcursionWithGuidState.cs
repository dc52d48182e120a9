/*
 * Transits the client state machine to the guided excursion state, passing the excursion name in
 * ExcursionStartParams. A TransitException is logged through Debug.LogException and is not
 * rethrown to the caller.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[NodePath("Actions/AppState/PAK")]
[FriendlyName("Excursion with Guide", "")]
public class uScriptAct_ExcursionWithGuidState : uScriptLogicClientAppState<ClientFSM.DoWork.ExcursionWithGuide>
{
    public void Activate(string excursionName)
    {
        try
        {
            var excursion = new ClientFSM.ExcursionStartParams { excursionName = excursionName };
            StateMachine.Transit<ClientFSM.DoWork.ExcursionWithGuide>(excursion);
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
