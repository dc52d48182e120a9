using System;
using System.Collections.Generic;

namespace Daltalia.FSM
{
    /// <summary>
    /// A node of the machine's tree of active states: its state (none at the root) and the holders
    /// of its substates, one per state position.
    /// </summary>
    public class StateHolder
    {
        private readonly State state;
        private readonly List<StateHolder> substates = new List<StateHolder>();

        public StateHolder(State state)
        {
            this.state = state;
        }

        public State State { get { return state; } }

        /// <summary>
        /// Every state under this node, each before its substates.
        /// </summary>
        public IEnumerable<State> ActiveStates
        {
            get
            {
                foreach (var holder in substates)
                {
                    if (holder == null)
                        continue;
                    yield return holder.state;
                    foreach (var substate in holder.ActiveStates)
                        yield return substate;
                }
            }
        }

        public StateHolder AddState(State state, int position)
        {
            while (position >= substates.Count)
                substates.Add(null);
            return substates[position] = new StateHolder(state);
        }

        /// <summary>
        /// The node of the active state of this type; the root for a type that is not a state (the
        /// machine's own).
        /// </summary>
        public StateHolder FindContext(Type type)
        {
            if (state == null ? !typeof(State).IsAssignableFrom(type) : type.IsInstanceOfType(state))
                return this;
            foreach (var holder in substates)
            {
                var found = holder == null ? null : holder.FindContext(type);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Exits the substate at the position, innermost states first, and keeps in the history item
        /// the SimpleHistory states among them.
        /// </summary>
        public void SubstateExit(ref HistoryItem historyItem, int position)
        {
            var holder = position < substates.Count ? substates[position] : null;
            if (holder == null)
                return;
            substates[position] = null;
            for (var i = 0; i < holder.substates.Count; i++)
                holder.SubstateExit(ref historyItem, i);
            holder.state.Exit();
            if (Attribute.IsDefined(holder.state.GetType(), typeof(SimpleHistory)))
                historyItem.Add(state, position, holder.state);
            historyItem.State = holder.state;
        }

        /// <summary>
        /// Offers the event to the innermost states first; a state that has no handler for it, or
        /// forwards it, passes it to its context. NotConsumed when no state took it.
        /// </summary>
        public ReactionResult SendEvent(Event ev)
        {
            for (var i = 0; i < substates.Count; i++)
            {
                var result = substates[i] == null ? ReactionResult.NotConsumed : substates[i].SendEvent(ev);
                if (result != ReactionResult.NotConsumed)
                    return result;
            }
            if (state == null)
                return ReactionResult.NotConsumed;
            var reaction = state.HandleEvent(ev);
            return reaction == ReactionResult.ForwardEvent ? ReactionResult.NotConsumed : reaction;
        }

        public void Release()
        {
            var historyItem = new HistoryItem();
            for (var i = 0; i < substates.Count; i++)
                SubstateExit(ref historyItem, i);
            substates.Clear();
        }
    }
}
