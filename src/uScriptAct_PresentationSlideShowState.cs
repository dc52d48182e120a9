/*
 * Transits the client state machine to the slide-show state nested under the individual usage
 * presentation. Any TransitException is caught and logged, so Activate returns normally.
 */
using UnityEngine;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.FSM;

[NodePath("Actions/AppState/PAK/Client/Individual Usage")]
[FriendlyName("Presentation Slide Show State", "")]
public class uScriptAct_PresentationSlideShowState : uScriptLogicClientAppState<ClientFSM.DoWork.IndividualUsage.Presentation.SlideShow>
{
    public void Activate()
    {
        try
        {
            StateMachine.Transit<ClientFSM.DoWork.IndividualUsage.Presentation.SlideShow>();
        }
        catch (TransitException e)
        {
            Debug.LogException(e);
        }
    }
}
