/*
 * Action node whose Activate asks the client state machine to enter the Excursion.Video substate
 * of DoWork. A TransitException is logged to the Unity console instead of being rethrown.
 */
using Daltalia.ApplicationStates;
using UnityEngine;
using Daltalia.FSM;

namespace Daltalia
{
  [FriendlyName("Video State")]
  [NodePath("Actions/AppState/PAK/Excursion")]
  public class uScriptAct_ExcursionVideoState : uScriptLogicClientAppState<ClientFSM.DoWork.Excursion.Video>
  {
    public void Activate()
    {
      try
      {
        this.StateMachine.Transit<ClientFSM.DoWork.Excursion.Video>();
      }
      catch (TransitException exception)
      {
        Debug.LogException(exception);
      }
    }
  }
}
