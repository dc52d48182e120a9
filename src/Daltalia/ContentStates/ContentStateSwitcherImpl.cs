/*
 * Keeps an ordered list of content states and listens to each one's OnActiveChanged. Adding,
 * removing or clearing states, and each state's own change, all run one recompute that raises
 * OnStateChanged only when the active index moves.
 */
using System;
using System.Collections.Generic;

namespace Daltalia.ContentStates
{
  /// <summary>
  /// The active state is the first of the states that is active, -1 when none is; OnStateChanged
  /// tells each change of it.
  /// </summary>
  public class ContentStateSwitcherImpl : ContentStateSwitcher
  {
    private readonly List<ContentState> states = new List<ContentState>();

    public event Action<int> OnStateChanged;

    private int activeState = -1;
    public int ActiveState { get { return activeState; } }

    public IEnumerable<ContentState> States { get { return states; } }

    public void AddState(ContentState state)
    {
      states.Add(state);
      state.OnActiveChanged += StateActiveChanged;
      StateActiveChanged(state);
    }

    public void Clear()
    {
      foreach (var state in states)
        state.OnActiveChanged -= StateActiveChanged;
      states.Clear();
      StateActiveChanged(null);
    }

    public void RemoveState(ContentState state)
    {
      states.Remove(state);
      state.OnActiveChanged -= StateActiveChanged;
      StateActiveChanged(state);
    }

    /// <summary>
    /// The index is searched again over the whole list, so the argument is never read and may be
    /// null. For example, A inactive and B active give 1; when A turns active the index becomes 0,
    /// and 0 is sent.
    /// </summary>
    private void StateActiveChanged(ContentState state)
    {
      var active = states.FindIndex(item => item.Active);
      if (active == activeState)
        return;
      activeState = active;
      if (OnStateChanged != null)
        OnStateChanged(activeState);
    }
  }
}
