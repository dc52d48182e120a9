using System;
using System.Collections.Generic;

namespace Daltalia.FSM
{
    /// <summary>
    /// What one exit leaves behind: the outermost state that exited, and the SimpleHistory states
    /// of that exit with the context and position each had.
    /// </summary>
    public class HistoryItem
    {
        private class Entry
        {
            public State Context;
            public int Position;
            public State State;
        }

        private readonly List<Entry> entries = new List<Entry>();

        public State State { get; internal set; }

        public bool Empty { get { return entries.Count == 0; } }

        internal void Add(State context, int position, State state)
        {
            entries.Add(new Entry { Context = context, Position = position, State = state });
        }

        /// <summary>
        /// The kept state of this type, or null.
        /// </summary>
        public State Get(Type type)
        {
            var entry = entries.Find(e => type.IsInstanceOfType(e.State));
            return entry == null ? null : entry.State;
        }

        /// <summary>
        /// The kept state that was at this position in a context of this type, or null.
        /// </summary>
        public State Get(Type contextType, int position)
        {
            var entry = entries.Find(e => contextType.IsInstanceOfType(e.Context) && e.Position == position);
            return entry == null ? null : entry.State;
        }

        public void Clear()
        {
            entries.Clear();
            State = null;
        }
    }
}
