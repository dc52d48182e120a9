/*
 * Visual-script action node tied to the ClientFSM.BeginConnect application state.
 */
namespace Daltalia
{
  using ApplicationStates;

  [FriendlyName("Begin Connect")]
  [NodePath("Actions/AppState/PAK")]
  public class uScriptAct_BeginConnectState : uScriptLogicClientAppState<ClientFSM.BeginConnect>
  {
  }
}
