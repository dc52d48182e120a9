/*
 * Raises OnActivate or OnDeactivate when the injected ApplicationFSM activates or deactivates a
 * state of type T. Subscription happens once injection is complete, and OnDestroy detaches both
 * handlers.
 */
using System;
using Daltalia.DependencyInjection;
using Daltalia.FSM;
using Daltalia.Networking;

namespace Daltalia.ApplicationStates
{
  public class uScriptLogicAppState<T> : uScriptLogicInject
  {
    [Inject]
    readonly ApplicationFSM applicationFSM;

    [AfterInject]
    void AfterInject()
    {
      // Subscribing here rather than in a constructor ensures applicationFSM has already been
      // injected.
      applicationFSM.OnStateActivated += AppStateActivated;
      applicationFSM.OnStateDeactivated += AppStateDeactivated;
    }

    public event EventHandler OnActivate;
    public event EventHandler OnDeactivate;

    public void OnDestroy()
    {
      applicationFSM.OnStateActivated -= AppStateActivated;
      applicationFSM.OnStateDeactivated -= AppStateDeactivated;
    }

    /// <summary>
    /// Always true, so any logic wired to Out is always enabled.
    /// </summary>
    public bool Out { get { return true; } }

    void AppStateActivated(State state)
    {
      // Transitions of other state types are ignored. The null check skips raising when no
      // listener is attached.
      if (state is T && OnActivate != null)
        OnActivate(this, new EventArgs());
    }

    void AppStateDeactivated(State state)
    {
      if (state is T && OnDeactivate != null)
        OnDeactivate(this, new EventArgs());
    }

    /// <summary>
    /// Gives subclasses access to the injected state machine.
    /// </summary>
    protected ApplicationFSM ApplicationFSM
    {
      get { return applicationFSM; }
    }
  }
}
