/*
 * Registers ApplicationFSM in the container with a LifetimeExternalControll lifetime, after
 * StateMachineModule, as the attribute declares.
 */
using Daltalia.DependencyInjection;
using Daltalia.FSM;

namespace Daltalia.ApplicationStates
{
  [ModuleDependency(typeof(StateMachineModule))]
  public class ApplicationFSMModule : Module
  {
    public override void RegisterTypes(Container container)
    {
      container.RegisterType<ApplicationFSM>(new LifetimeExternalControll());
    }
  }
}
