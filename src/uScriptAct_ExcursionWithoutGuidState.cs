/*
 * Transits the client state machine to the unguided excursion state, with the excursion name
 * wrapped in ExcursionStartParams. If the transition throws a TransitException, it is logged and
 * Activate returns normally.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[NodePath("Actions/AppState/PAK")]
[FriendlyName("Excursion without Guide", "")]
public class uScriptAct_ExcursionWithoutGuidState : uScriptLogicClientAppState<ClientFSM.DoWork.ExcursionWithoutGuide>
{
    public void Activate(string excursionName)
    {
        try
        {
            var excursion = new ClientFSM.ExcursionStartParams { excursionName = excursionName };
            StateMachine.Transit<ClientFSM.DoWork.ExcursionWithoutGuide>(excursion);
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
