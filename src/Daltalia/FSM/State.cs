using System;
using System.Reflection;

namespace Daltalia.FSM
{
    /// <summary>
    /// A state of a StateMachine. An event is handled by the state's OnEvent method (public or not,
    /// declared on the state or a base class) whose parameter is the event's type, or else its
    /// nearest base type; a state without one does not handle the event.
    /// </summary>
    public abstract class State : IContext
    {
        private const BindingFlags Handlers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public event Action<string> LogEvent;

        private IContext context;
        private StateMachine machine;
        private bool initialized;

        /// <summary>
        /// Raised as an event when a handler throws.
        /// </summary>
        public class HandlerException : Event
        {
            public HandlerException(string metod, Exception exception)
            {
                Metod = metod;
                Exception = exception;
            }

            public string Metod { get; private set; }
            public Exception Exception { get; private set; }
        }

        /// <summary>
        /// The context the state was entered in: its parent state, or the machine.
        /// </summary>
        public IContext GetContext()
        {
            return context;
        }

        internal StateMachine Machine { get { return machine; } }

        /// <summary>
        /// The type of a state's context: TParent of State&lt;TMachine, TParent&gt;, TMachine of
        /// State&lt;TMachine&gt;.
        /// </summary>
        public static Type GetStateContext(Type type)
        {
            while (!type.IsGenericType || (type.GetGenericTypeDefinition() != typeof(State<,>) && type.GetGenericTypeDefinition() != typeof(State<>)))
                type = type.BaseType;
            var arguments = type.GetGenericArguments();
            return arguments[arguments.Length - 1];
        }

        /// <summary>
        /// The position of a state among its context's substates. No state declares another, so
        /// every state is at position 0.
        /// </summary>
        public static int GetStatePosition(Type type)
        {
            return 0;
        }

        /// <summary>
        /// OnInit runs at the instance's first entry only; OnEnter at every entry.
        /// </summary>
        public void Enter(IContext context)
        {
            this.context = context;
            machine = context as StateMachine ?? ((State)context).machine;
            if (LogEvent != null)
                LogEvent("Enter " + this);
            if (!initialized)
            {
                initialized = true;
                OnInit();
            }
            OnEnter();
        }

        internal void Exit()
        {
            if (LogEvent != null)
                LogEvent("Exit " + this);
            OnExit();
        }

        protected virtual void OnInit()
        {
        }

        protected virtual void OnEnter()
        {
        }

        protected virtual void OnExit()
        {
        }

        /// <summary>
        /// NotConsumed when the state has no handler for the event. A handler that throws is
        /// reported to the machine's OnException, and the event counts as discarded.
        /// </summary>
        internal ReactionResult HandleEvent(Event ev)
        {
            for (var eventType = ev.GetType(); eventType != typeof(object); eventType = eventType.BaseType)
            {
                for (var type = GetType(); type != typeof(State); type = type.BaseType)
                {
                    var method = type.GetMethod("OnEvent", Handlers, null, new[] { eventType }, null);
                    if (method == null || method.ReturnType != typeof(ReactionResult))
                        continue;
                    try
                    {
                        return (ReactionResult)method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, new object[] { ev }, null);
                    }
                    catch (Exception e)
                    {
                        machine.OnException(type.Name + "." + method.Name, e);
                        return ReactionResult.DiscardEvent;
                    }
                }
            }
            return ReactionResult.NotConsumed;
        }
    }

    public abstract class State<TMachine> : State where TMachine : StateMachine
    {
        protected TMachine OutermostContext { get { return (TMachine)Machine; } }

        protected ReactionResult Transit<T>() where T : State
        {
            return Machine.Transit<T>();
        }

        protected ReactionResult DiscardEvent()
        {
            return ReactionResult.DiscardEvent;
        }

        protected ReactionResult ForwardEvent()
        {
            return ReactionResult.ForwardEvent;
        }

        protected ReactionResult DeferEvent()
        {
            return ReactionResult.DeferEvent;
        }

        protected void Terminate()
        {
            Machine.Terminate();
        }
    }

    public abstract class State<TMachine, TParent> : State<TMachine> where TMachine : StateMachine where TParent : State
    {
        protected TParent Context { get { return (TParent)GetContext(); } }
    }
}
