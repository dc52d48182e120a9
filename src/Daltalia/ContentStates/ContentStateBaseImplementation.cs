/*
 * Named content state with an active flag and a list of substates. Setting Active raises
 * OnActiveChanged only when the value really changes, and the priority between two states comes
 * from comparing their substate counts.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Daltalia.DependencyInjection;

namespace Daltalia.ContentStates
{
  public class ContentStateBaseImplementation : ContentState
  {
    [Inject]
    private readonly Func<ContentState> stateFactory;

    #region Content state

    private bool active = false;
    public bool Active
    {
      get
      {
        return active;
      }
      set
      {
        if (active == value)
          return;

        active = value;
        if (OnActiveChanged != null)
          OnActiveChanged(this);
      }
    }

    public event Action<ContentState> OnActiveChanged;

    public bool Default { get; set; }

    protected List<ContentState> states = new List<ContentState>();

    public string Name { get; set; }

    public virtual void AddSubstate(ContentState state)
    {
      if (states.Contains(state))
      {
        // Duplicate additions throw, so a substate appears at most once.
        throw new ArgumentException(string.Format ("State {0} already exist in state {1}", state.Name, Name));
      }
      states.Add(state);
    }

    public virtual ContentState AddSubstate (string name)
    {
      // New substates come from the injected factory and are added through the virtual
      // AddSubstate, so subclass hooks run.
      ContentState state = stateFactory();
      state.Name = name;
      AddSubstate(state);
      return state;
    }

    public virtual void Remove(ContentState state)
    {
      states.Remove(state);
    }

    public void Clear()
    {
      // Iterates over a copy so that each Remove, including overrides such as the combo's handler
      // unhooking, can change the list during the loop.
      foreach (ContentState state in states.ToList())
        Remove(state);
      states.Clear();
    }

    public IEnumerable<ContentState> Substates { get { return states; } }

    public int ComparePriority(ContentState state)
    {
      int otherCount = state.Substates.Count();
      // Three substates against two return 1, and equal counts return 0.
      if (states.Count > otherCount)
      {
        return 1;
      }
      else if (states.Count < otherCount)
      {
        return -1;
      }
      return 0;
    }
    #endregion

  }
}
