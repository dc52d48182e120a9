/*
 * Visual-script action node. Its Activate moves the client state machine into the DoWork state. A
 * TransitException is logged rather than rethrown, so the graph keeps running after a refused
 * transition.
 */
using Daltalia.ApplicationStates;
using UnityEngine;
using Daltalia.FSM;
namespace Daltalia
{
  [FriendlyName("DoWork")]
  [NodePath("Actions/AppState/PAK")]
  public class uScriptAct_DoWorkState : uScriptLogicClientAppState<ClientFSM.DoWork>
  {
    public void Activate()
    {
      try
      {
        this.StateMachine.Transit<ClientFSM.DoWork>();
      }
      catch (TransitException exception)
      {
        Debug.LogException(exception);
      }
    }
  }
}
