/*
 * Creates content states and combo states through injected factories and keeps each kind in its
 * own list, which States and ComboStates expose as they are.
 */
using System;
using System.Collections.Generic;
using Daltalia.DependencyInjection;

namespace Daltalia.ContentStates
{
  public class ContentStatesManagerImpl : ContentStatesManager
  {
    [Inject]
    private readonly Func<ContentState> stateFactory;

    [Inject]
    private readonly Func<ContentComboState> comboStateFactory;

    private readonly List<ContentState> states = new List<ContentState>();
    private readonly List<ContentComboState> comboStates = new List<ContentComboState>();

    public IEnumerable<ContentComboState> ComboStates { get { return comboStates; } }

    public IEnumerable<ContentState> States { get { return states; } }

    public void Clear()
    {
      states.Clear();
      comboStates.Clear();
    }

    public ContentComboState CreateComboState()
    {
      var state = comboStateFactory();
      comboStates.Add(state);
      return state;
    }

    public ContentState CreateState(string name)
    {
      // The factory resolves on each call, and with the state type registered without a lifetime
      // each call gives a fresh object.
      var state = stateFactory();
      state.Name = name;
      states.Add(state);
      return state;
    }

    public void Remove(ContentState state)
    {
      states.Remove(state);
      // The cast lets one call take either kind; for a plain state it gives null.
      comboStates.Remove(state as ContentComboState);
    }
  }
}
