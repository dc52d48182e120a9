/*
 * Runs a hierarchical state machine. States are built through a replaceable creation strategy,
 * nested in StateHolder containers under a root holder, and entered together with the substates
 * named by their InitState attributes. Events wait in a queue and go to the root one at a time;
 * events a state defers wait in a second queue and rejoin the main queue after each transition and
 * after each full drain. A transition exits whatever occupies the target's position in its
 * context, keeps the exited states as a history item, and later reuses a matching history item to
 * bring back the earlier substates. Events are dropped until Initialize runs, since terminated
 * starts out true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daltalia.DependencyInjection;

namespace Daltalia.FSM
{

    /// <summary>
    /// Builds a State for a given state type; CreateState below calls it only when the current
    /// history item holds no state for that type.
    /// </summary>
    public interface CreateStateStrategy
    {
        State CreateState(Type type);
    }

    // ============================================================================================

    public class StateMachine : IContext
    {
        public event Action<String> LogEvent;

        /// <summary>
        /// Set while a Transit call runs, so a Transit started from inside it is logged and
        /// rejected instead of nesting.
        /// </summary>
        private bool recurciveTransitCheck;
        /// <summary>
        /// Set while GuardExecute runs its action, so a nested guarded action is skipped.
        /// </summary>
        private bool stateGuard;

        private CreateStateStrategy createStateStrategy;

        /// <summary>
        /// Items kept when states exit; TransitTo takes out and reuses the first one whose State is
        /// an instance of the target type.
        /// </summary>
        private readonly List<HistoryItem> history = new List<HistoryItem>();
        /// <summary>
        /// Top-level holder with no state of its own; states added directly to it are entered with
        /// the machine itself as their context.
        /// </summary>
        private readonly StateHolder root = new StateHolder(null);
        private readonly Queue<Event> eventQueue = new Queue<Event>();
        /// <summary>
        /// Events whose reaction was DeferEvent; they are moved back to eventQueue after each
        /// Transit and each ProcessQueuedEvents call.
        /// </summary>
        private readonly Queue<Event> deferedEventQueue = new Queue<Event>();
        /// <summary>
        /// Starts true, so SendEvent drops events with a log message until Initialize is called.
        /// </summary>
        private bool terminated = true;

        public bool Terminated { get { return terminated; } }
        public IEnumerable<State> ActiveStates { get { return root.ActiveStates; } }

        public StateMachine()
        {
            createStateStrategy = new CreateStateStrategyDefault();
        }

        public void SetCreateStateStrategy(CreateStateStrategy createStateStrategy)
        {
            this.createStateStrategy = createStateStrategy;
        }

        public T GetActiveState<T>() where T: State
        {
            // Returns the first active state assignable to T, or null when none is active.
            return ActiveStates.OfType<T>().FirstOrDefault();
        }

        public IContext GetContext()
        {
            // The machine is the outermost context, so there is no enclosing one.
            return null;
        }

        public StateMachine GetOutermostContext()
        {
            return this;
        }

        public void Initialize()
        {
            if (LogEvent != null)
                LogEvent("Initialize " + this);

            // Cleared before OnInitialize and before the top-level states are created, so events
            // processed during entry are not dropped by SendEvent.
            terminated = false;

            OnInitialize();

            // Each state type sits at the index of its position; unused positions stay null and
            // are skipped.
            var topIniStateTypes = GetInitStates(GetType());
            
            // An empty history item, so the top-level states are always created fresh.
            var his = new HistoryItem();
            foreach (var stateType in topIniStateTypes)
                if (stateType != null)
                    CreateState(root, his, stateType, null);
        }

        public void Terminate()
        {
            // A second call returns early, so OnTerminate runs once after each Initialize.
            if (Terminated)
                return;

            terminated = true;

            if( LogEvent!=null)
                LogEvent("Terminate " + this);

            OnTerminate();

            // Each item is cleared before the list is emptied.
            foreach (var hi in history)
                hi.Clear();

            history.Clear();
            // Releases the state tree under the root holder.
            root.Release();

            eventQueue.Clear();
            deferedEventQueue.Clear();
           
        }

        public void PostEvent(Event ev)
        {                        
            // Only queues the event; it is delivered by the next ProcessQueuedEvents call.
            eventQueue.Enqueue(ev);
        }

        public void ProcessEvent(Event ev)
        {
            PostEvent(ev);
            // Drains the whole queue, including events posted earlier by other callers, not only
            // ev.
            ProcessQueuedEvents();
        }

        /// <summary>
        /// Performs the transition under the recursion flag, then moves deferred events back to the
        /// main queue so a later ProcessQueuedEvents retries them in the new state. The result is
        /// always DiscardEvent.
        /// </summary>
        public ReactionResult Transit(Type stateType, object startParams)
        {
            if (recurciveTransitCheck)
            {
                UnityEngine.Debug.LogError("Recursive transit to " + stateType.FullName);
                return ReactionResult.DiscardEvent;
            }

            try
            {
                recurciveTransitCheck = true;
                TransitTo(stateType, startParams);
            }
            finally
            {
                // Reset in finally so an exception does not block every later transition.
                recurciveTransitCheck = false;
            }

            TransferQueuedEvensToEvents();

            return ReactionResult.DiscardEvent;
        }

        private void TransferQueuedEvensToEvents()
        {
            // Keeps the order in which the events were deferred.
            while (deferedEventQueue.Count > 0)
                eventQueue.Enqueue(deferedEventQueue.Dequeue());
        }

        public ReactionResult Transit<T>(object startParams) where T : State
        {
            return Transit(typeof(T), startParams);
        }

        public ReactionResult Transit<T>() where T : State
        {
            return Transit(typeof(T), null);
        }

        /// <summary>
        /// Turns a handler exception into a HandlerException event and delivers it at once; if no
        /// state consumes it, HandleUnconsumedEvent logs it and terminates the machine.
        /// </summary>
        public virtual void OnException(String metod, Exception exception)
        {
            ProcessEvent(new State.HandlerException(metod, exception));
        }

        protected virtual void OnInitialize()
        {
        }

        protected virtual void OnTerminate()
        {
        }

        /// <summary>
        /// A HandlerException nobody consumed terminates the machine; any other unconsumed event is
        /// only logged.
        /// </summary>
        protected virtual void HandleUnconsumedEvent(Event ev)
        {
            var he = ev as State.HandlerException;
            if (he != null)
            {
                UnityEngine.Debug.LogError(string.Format("Exception in {0}:{1} {2}\n{3}", this, he.Metod, he.Exception, he.Exception.StackTrace));
                Terminate();
                return;
            }

            if (LogEvent != null)
                LogEvent("UnconsumedEvent " + ev);
        }

        public void ProcessQueuedEvents()
        {
            // Loops until the queue is empty, so events posted while one is being handled are
            // delivered in the same call.
            while (eventQueue.Count > 0)
            {
                Event ev = eventQueue.Dequeue();
                SendEvent(ev);
            }

            // Deferred events rejoin only after the loop, so they are not retried in the same pass
            // that deferred them.
            TransferQueuedEvensToEvents();
        }

        private void SendEvent(Event ev)
        {
            if (Terminated)
            {
                if( LogEvent!=null)
                    LogEvent(String.Format("SendEvent {0} failed, sm is terminated now", ev));
                return;
            }

            if( LogEvent!=null)
                LogEvent("SendEvent " + ev);

            // A deferred event is stored for later and, not being NotConsumed, does not reach
            // HandleUnconsumedEvent.
            var status = root.SendEvent(ev);
            if (status == ReactionResult.DeferEvent)
                deferedEventQueue.Enqueue(ev);

            if (status != ReactionResult.NotConsumed)
                return;

            HandleUnconsumedEvent(ev);
        }

        /// <summary>
        /// Checks the type, does nothing if the state is already active, finds the holder for the
        /// state's context, exits what sits at the target's position there, then creates the
        /// target, restoring it from history when possible. Every exception, including
        /// TransitException, goes to OnException instead of propagating.
        /// </summary>
        private void TransitTo(Type type, object startParams)
        {
            try
            {
                if (!typeof(State).IsAssignableFrom(type))
                    throw new TransitException(String.Format("Type '{0}' not a State type", type.Name));

                var existState = root.FindContext(type);
                if (existState != null)
                    return;

                Type typeOfcontext = State.GetStateContext(type);
                StateHolder holder = root.FindContext(typeOfcontext);
                if (holder == null)
                    throw new TransitException(String.Format("Cannot find context {0} for state {1}", typeOfcontext.Name, type.Name));

                GuardExecute(() =>
                {
                    var newHistoryItem = new HistoryItem();
                    // Exiting fills newHistoryItem with what was removed; only a non-empty item is
                    // kept.
                    holder.SubstateExit(ref newHistoryItem, State.GetStatePosition(type));
                    if (!newHistoryItem.Empty)
                        history.Add(newHistoryItem);
                });

                var his = new HistoryItem();
                // Takes the first history item whose state is an instance of the target type and
                // removes it so it is not restored twice; changing the list inside foreach is fine
                // here because the loop breaks right after.
                foreach (var hi in history)
                {
                    if (!type.IsInstanceOfType(hi.State))
                        continue;

                    history.Remove(hi);
                    his = hi;
                    break;
                }

                CreateState(holder, his, type, startParams);

                // Delivers events queued during exit and entry before Transit returns.
                ProcessQueuedEvents();
            }
            catch (Exception e)
            {
                OnException("TransitTo", e);
            }
        }

        /// <summary>
        /// Reads InitState attributes declared on the type itself, not inherited ones, and puts
        /// each state type at the index of its position; for example positions 0 and 2 give [A,
        /// null, C]. When two attributes share a position, the last one read wins.
        /// </summary>
        private List<Type> GetInitStates(Type type)
        {
            var attributes = type.GetCustomAttributes(typeof(InitState), false);
            var stateTypes = new List<Type>();
            foreach (InitState attr in attributes)
            {
                var subState = attr.StateType;
                int idx = State.GetStatePosition(subState);
                while (idx >= stateTypes.Count)
                    stateTypes.Add(null);
                stateTypes[idx] = subState;
            }
            return stateTypes;
        }

        /// <summary>
        /// Reuses the state stored in history for this type, or else creates one and forwards its
        /// log to this machine. It then sets StartParams by reflection, adds the state to the
        /// holder at its position, enters it, and recursively creates its initial substates,
        /// preferring the substate stored in history at each position.
        /// </summary>
        private void CreateState(StateHolder holder, HistoryItem history, Type type, object startParams)
        {
            var state = history.Get(type);
            if (state == null)
            {
                state = createStateStrategy.CreateState(type);
                // Adds the handlers LogEvent holds right now; handlers added to the machine later
                // do not reach this state.
                state.LogEvent += LogEvent;
            }

            try
            {
                if (startParams != null)
                {
                    // Any public StartParams property is accepted; a missing property or a failed
                    // assignment is rethrown as SetStartParamsException.
                    var propertyInfo = state.GetType().GetProperty("StartParams");
                    if (propertyInfo == null)
                        throw new ArgumentException("Must has pablic property StartParams");
                    propertyInfo.SetValue(state, startParams, null);
                }
            }
            catch (Exception exc)
            {
                throw new SetStartParamsException(string.Format("Can't set start params to state {0} : {1}", state, exc.Message));
            }

            var addedState = holder.AddState(state, State.GetStatePosition(type));
            // A state in the root holder is entered with the machine as its context; a nested
            // state gets its parent state.
            if (holder.State == null)
                state.Enter(this);
            else
                state.Enter(holder.State);

            var initSubStates = GetInitStates(state.GetType());
            for (var i = 0; i < initSubStates.Count; i++)
            {
                var initSubState = initSubStates[i];
                if (initSubState == null)
                    continue;

                // The same history item is passed down, so deeper substates can be restored too.
                var historySubState = history.Get(type, i);
                CreateState(addedState, history, historySubState != null ? historySubState.GetType() : initSubState, null);
            }
        }

        /// <summary>
        /// Skips the action, without an exception, if a guarded action is already running. The flag
        /// is reset even if the action throws.
        /// </summary>
        private void GuardExecute(Action del)
        {
            if (stateGuard)
            {
                UnityEngine.Debug.LogError("Guard check fail");
                return;
            }
            stateGuard = true;
            try
            {
                del();
            }
            finally
            {
                stateGuard = false;
            }
        }
    }

    // ============================================================================================

    public class TransitException : FSMException
    {
        public TransitException(String message) :
            base(message)
        {
        }
    }

    // ============================================================================================

    public class StateMachineModule : Module
    {
        /// <summary>
        /// Registers the resolve-or-create strategy both unnamed and as "possible_resolve", plus
        /// named "inject" and "resolve" variants.
        /// </summary>
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<CreateStateStrategy, CreateStateStrategyDICreateIfPossible>();
            container.RegisterType<CreateStateStrategy, CreateStateStrategyDIInject>("inject");
            container.RegisterType<CreateStateStrategy, CreateStateStrategyDIResolve>("resolve");
            container.RegisterType<CreateStateStrategy, CreateStateStrategyDICreateIfPossible>("possible_resolve");
        }
    }

    /// <summary>
    /// Always builds a new instance with the parameterless constructor and then injects it through
    /// the container.
    /// </summary>
    public class CreateStateStrategyDIInject : CreateStateStrategy
    {
        [Inject]
        readonly Container container;

        public State CreateState(Type type)
        {
            var state = (State)Activator.CreateInstance(type);
            return container.Inject(state);
        }
    }

    /// <summary>
    /// Leaves construction entirely to the container.
    /// </summary>
    public class CreateStateStrategyDIResolve : CreateStateStrategy
    {
        [Inject]
        readonly Container container;

        public State CreateState(Type type)
        {
            var state = (State)container.Resolve(type);
            return state;
        }
    }
    /// <summary>
    /// Tries the container first; if Resolve gives null, creates the state with Activator and
    /// injects it.
    /// </summary>
    public class CreateStateStrategyDICreateIfPossible : CreateStateStrategy
    {
        [Inject]
        readonly Container container;

        public State CreateState(Type type)
        {
            var state = (State)container.Resolve(type);
            if (state == null)
            {
                state = (State)Activator.CreateInstance(type);
                container.Inject(state);
            }

            return state;
        }
    }

}
