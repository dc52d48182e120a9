using System;

namespace Daltalia.FSM {
    /// <summary>
    /// Builds a state object from its type, so the machine can be given states by type alone.
    /// </summary>
    public interface CreateStateStrategy {
        State CreateState(Type type);
    }
}
