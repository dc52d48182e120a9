using System;

namespace Daltalia.FSM
{
    /// <summary>
    /// Names the state a machine or a state enters first, one per state position.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class InitState : Attribute
    {
        public InitState(Type stateType)
        {
            StateType = stateType;
        }

        public Type StateType { get; private set; }
    }
}
