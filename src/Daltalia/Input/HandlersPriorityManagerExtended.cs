/*
 * Extends the priority lookups with listing, setting and removing priorities for a handler type
 * and event type pair, plus separate Save and ReLoad calls.
 */
using System;
using System.Collections.Generic;

namespace Daltalia.Input {
    public interface HandlersPriorityManagerExtended : HandlersPriorityManager {
        IEnumerable<PriorityRecord> GetAllPriorityes();
        void ReLoad();
        void RemovePriority(Type typeWithHandler, Type typeOfEvent);
        void Save();
        void SetPriority(Type typeWithHandler, Type typeOfEvent, int priority);
    }
}
