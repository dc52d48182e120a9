/*
 * A combo state is active only when it has substates and all of them are active; its name is the
 * concatenation of its substates' names in sorted order.
 */
using System.Linq;
using System.Collections.Generic;

namespace Daltalia.ContentStates
{
  public interface ContentComboState : ContentState
  {
  }

  public class ContentComboStateImplementation : ContentStateBaseImplementation, ContentComboState
  {
    private ContentComboStateImplementation ()
    {
      Name = "Empty";
    }
    
    public override void AddSubstate(ContentState state)
    {
      base.AddSubstate(state);
      state.OnActiveChanged += OnActiveChangedHandler;
      // Re-sorting makes the name independent of insertion order: adding "b" and then "a" gives
      // "ab".
      states = states.OrderBy(x => x.Name).ToList();
      ListChanged();
    }

    public override void Remove(ContentState state)
    {
      base.Remove(state);
      state.OnActiveChanged -= OnActiveChangedHandler;
      ListChanged();
    }

    private void ListChanged()
    {
      Name = Substates.Aggregate(string.Empty, (current, item) => current + item.Name);
      Active = Substates.Any() && Substates.All(substate => substate.Active);
    }

    private void OnActiveChangedHandler(ContentState state)
    {
      // A substate turning off is enough to turn the combo off without checking the others.
      if (!state.Active)
      {
        Active = false;
        return ;
      }
      Active = Substates.All(substate => substate.Active);
    }
  }
}
