/*
 * Transits the client state machine to the excursion slide-show state, which is separate from the
 * presentation slide show. A TransitException is logged and swallowed.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[FriendlyName("Slide Show State", "")]
[NodePath("Actions/AppState/PAK")]
public class uScriptAct_SlideShowState : uScriptLogicClientAppState<ClientFSM.DoWork.Excursion.SlideShow>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.Excursion.SlideShow>();
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
