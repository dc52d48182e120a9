/*
 * Builds each state through its public parameterless constructor, giving a new instance per call.
 */
using System;

namespace Daltalia.FSM
{
    public class CreateStateStrategyDefault : CreateStateStrategy
    {
        public State CreateState(Type type)
        {
            return (State)Activator.CreateInstance(type);
        }
    }
}
