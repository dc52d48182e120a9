/*
 * Declares priority and registration lookups, each keyed by a pair of handler type and event type.
 */
using System;

namespace Daltalia.Input {
    public interface HandlersPriorityManager {
        int GetPriority(Type typeWithHandler, Type typeOfEvent);
        bool IsRegistered(Type typeWithHandler, Type typeOfEvent);
    }
}
