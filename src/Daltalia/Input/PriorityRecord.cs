/*
 * Pairs a handler type and an event type with a priority, as GetAllPriorityes returns them, and
 * supplies a comparer ordering records by priority.
 */
using System;
using System.Collections.Generic;


namespace Daltalia.Input
{
    public struct PriorityRecord
    {
        public int priority;
        public Type typeOfEvent;
        public Type typeWithHandler;
        public override string ToString()
        {
            return string.Format("{0} [{1}]", typeWithHandler, typeOfEvent);
        }

        public class Comparer : Comparer<PriorityRecord>
        {
            public override int Compare(PriorityRecord x, PriorityRecord y)
            {
                // Negative when x has the lower priority; for example 1 against 5 gives -4.
                return x.priority - y.priority;
            }
        }
    }
}
