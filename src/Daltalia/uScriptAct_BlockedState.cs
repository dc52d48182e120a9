/*
 * Visual-script action node. Its Activate asks the client state machine to enter DoWork.Blocked. A
 * refused transition raises TransitException, which is logged to the Unity console and not
 * rethrown.
 */
using Daltalia.ApplicationStates;
using UnityEngine;
using Daltalia.FSM;

namespace Daltalia
{
  [FriendlyName("Blocked State")]
  [NodePath("Actions/AppState/PAK")]
  public class uScriptAct_BlockedState : uScriptLogicClientAppState<ClientFSM.DoWork.Blocked>
  {
    public void Activate()
    {
      try
      {
        this.StateMachine.Transit<ClientFSM.DoWork.Blocked>();
      }
      catch (TransitException exception)
      {
        Debug.LogException(exception);
      }
    }
  }
}
