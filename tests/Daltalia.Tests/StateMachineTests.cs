/*
 * Tests a hierarchical state machine. Machine starts in Idle; Go moves it to Work, whose init
 * state is A; Next moves A to B; and Go from B returns to Idle. Top logs init, enter and exit,
 * Inner logs enter and exit for the substates, and Machine logs any event no state consumed, so
 * each test compares the log drained after a step. Work and B carry simple history, Work defers
 * Later, A forwards Ping to Work, and Fail throws inside a handler so the exception path can be
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daltalia.FSM;
using Xunit;

namespace Daltalia.Tests
{
    public class StateMachineTests
    {
        /// <summary>
        /// Marker events with no data; each state reacts to one through an OnEvent overload taking
        /// that event's type.
        /// </summary>
        public class Go : Event { }
        public class Next : Event { }
        public class Ping : Event { }
        public class Later : Event { }
        public class Fail : Event { }

        [InitState(typeof(Idle))]
        public class Machine : StateMachine
        {
            public readonly List<string> Log = new List<string>();

            /// <summary>
            /// Logs the event, then leaves it to the base handling; the last test shows that an
            /// unconsumed HandlerException ends with the machine terminated.
            /// </summary>
            protected override void HandleUnconsumedEvent(Event ev)
            {
                Log.Add("unconsumed " + ev.GetType().Name);
                base.HandleUnconsumedEvent(ev);
            }
        }

        public class Top : State<Machine>
        {
            /// <summary>
            /// OnInit runs only when a state object is newly built, so Work re-entered through
            /// history logs enter but not init.
            /// </summary>
            protected override void OnInit() { OutermostContext.Log.Add("init " + GetType().Name); }
            protected override void OnEnter() { OutermostContext.Log.Add("enter " + GetType().Name); }
            protected override void OnExit() { OutermostContext.Log.Add("exit " + GetType().Name); }

            /// <summary>
            /// Throws from inside a handler; the machine turns the exception into a
            /// HandlerException event, which Idle handles and Work leaves unhandled.
            /// </summary>
            private ReactionResult OnEvent(Fail ev) { throw new InvalidOperationException("failed"); }
        }

        /// <summary>
        /// The second type argument makes Work the context of A and B, so a transit to B while Work
        /// is inactive fails with "Cannot find context Work for state B".
        /// </summary>
        public class Inner : State<Machine, Work>
        {
            protected override void OnEnter() { OutermostContext.Log.Add("enter " + GetType().Name); }
            protected override void OnExit() { OutermostContext.Log.Add("exit " + GetType().Name); }
        }

        public class Idle : Top
        {
            private ReactionResult OnEvent(Go ev) { return Transit<Work>(); }

            /// <summary>
            /// Discarding the HandlerException consumes it, so the machine keeps running after the
            /// failure.
            /// </summary>
            private ReactionResult OnEvent(HandlerException ev)
            {
                OutermostContext.Log.Add("handled " + ev.Exception.Message);
                return DiscardEvent();
            }
        }

        /// <summary>
        /// Work starts in A. With simple history, re-entering Work gives back the substate that was
        /// last active, as the same object.
        /// </summary>
        [InitState(typeof(Work.A))]
        [SimpleHistory]
        public class Work : Top
        {
            public ReactionResult OnEvent(Ping ev)
            {
                OutermostContext.Log.Add("Work ping");
                return DiscardEvent();
            }

            /// <summary>
            /// Later is held back while Work handles it and is offered again afterwards; B consumes
            /// it.
            /// </summary>
            public ReactionResult OnEvent(Later ev) { return DeferEvent(); }

            public class A : Inner
            {
                /// <summary>
                /// Logs, then forwards Ping to its context Work, which logs it and discards it. B
                /// has no Ping handler, so in B only Work logs.
                /// </summary>
                public ReactionResult OnEvent(Ping ev)
                {
                    OutermostContext.Log.Add("A ping");
                    return ForwardEvent();
                }

                public ReactionResult OnEvent(Next ev) { return Transit<B>(); }
            }

            [SimpleHistory]
            public class B : Inner
            {
                public ReactionResult OnEvent(Later ev)
                {
                    OutermostContext.Log.Add("B later");
                    return DiscardEvent();
                }

                public ReactionResult OnEvent(Go ev) { return Transit<Idle>(); }
            }
        }

        static Machine Started()
        {
            // Initialize enters Idle, so every test begins with Idle already active.
            var machine = new Machine();
            machine.Initialize();
            return machine;
        }

        /// <summary>
        /// Returns the log and clears it, so each assertion sees only the entries from the latest
        /// step.
        /// </summary>
        static string[] Drain(Machine machine)
        {
            var log = machine.Log.ToArray();
            machine.Log.Clear();
            return log;
        }

        [Fact]
        public void InitStatesEnterOuterFirstAndTransitsExitInnerFirst()
        {
            var machine = Started();
            Assert.Equal(new[] { "init Idle", "enter Idle" }, Drain(machine));

            machine.ProcessEvent(new Go());
            // Entry runs outer first (Work, then its init state A), and a newly built state logs
            // init before enter.
            Assert.Equal(new[] { "exit Idle", "init Work", "enter Work", "enter A" }, Drain(machine));

            machine.ProcessEvent(new Next());
            Assert.Equal(new[] { "exit A", "enter B" }, Drain(machine));
            // ActiveStates lists the outermost state first.
            Assert.Equal(new[] { typeof(Work), typeof(Work.B) }, machine.ActiveStates.Select(s => s.GetType()));

            // A transit to an active state does nothing.
            machine.Transit<Work.B>();
            Assert.Empty(Drain(machine));

            machine.ProcessEvent(new Go());
            // Exit runs inner first. Idle has no history, so it is built again and logs init
            // again.
            Assert.Equal(new[] { "exit B", "exit Work", "init Idle", "enter Idle" }, Drain(machine));
        }

        [Fact]
        public void SimpleHistoryStatesAreGivenBackOnReEntry()
        {
            var machine = Started();
            machine.ProcessEvent(new Go());
            machine.ProcessEvent(new Next());
            // Both instances are kept to compare by reference after re-entry.
            var work = machine.GetActiveState<Work>();
            var b = machine.GetActiveState<Work.B>();
            machine.ProcessEvent(new Go());
            Drain(machine);

            machine.ProcessEvent(new Go());

            // Work is not initialized again, and B takes the place of the init state A.
            Assert.Equal(new[] { "exit Idle", "enter Work", "enter B" }, Drain(machine));
            Assert.Same(work, machine.GetActiveState<Work>());
            Assert.Same(b, machine.GetActiveState<Work.B>());
        }

        [Fact]
        public void DeferredEventsComeBackOnTheNextPass()
        {
            var machine = Started();
            machine.ProcessEvent(new Go());
            // PostEvent queues Later, and neither pass over the queue gets it handled while A is
            // active. After Next moves to B, the deferred event is delivered right after B is
            // entered.
            machine.PostEvent(new Later());
            machine.ProcessQueuedEvents();
            machine.ProcessQueuedEvents();
            Drain(machine);

            machine.ProcessEvent(new Next());

            Assert.Equal(new[] { "exit A", "enter B", "B later" }, Drain(machine));
        }

        [Fact]
        public void ForwardedEventsReachTheContextAndUnhandledOnesAreUnconsumed()
        {
            var machine = Started();
            Drain(machine);
            machine.ProcessEvent(new Ping());
            // In Idle no state handles Ping, so it reaches HandleUnconsumedEvent.
            Assert.Equal(new[] { "unconsumed Ping" }, Drain(machine));

            machine.ProcessEvent(new Go());
            Drain(machine);
            machine.ProcessEvent(new Ping());
            Assert.Equal(new[] { "A ping", "Work ping" }, Drain(machine));

            machine.ProcessEvent(new Next());
            Drain(machine);
            machine.ProcessEvent(new Ping());
            Assert.Equal(new[] { "Work ping" }, Drain(machine));
        }

        [Fact]
        public void HandlerExceptionsBecomeEventsAndTerminateWhenUnhandled()
        {
            var machine = Started();
            Drain(machine);

            // Fail throws in the handler Idle inherits, and Idle handles the resulting
            // HandlerException. The direct transit to B from Idle fails as well, because its
            // context Work is not active, and it is reported the same way.
            machine.ProcessEvent(new Fail());
            machine.Transit<Work.B>();

            Assert.Equal(new[] { "handled failed", "handled Cannot find context Work for state B" }, Drain(machine));
            Assert.False(machine.Terminated);

            machine.ProcessEvent(new Go());
            Drain(machine);
            // In A, neither A nor Work handles HandlerException, so it goes unconsumed. The
            // machine terminates, exiting inner first and leaving no active states.
            machine.ProcessEvent(new Fail());

            Assert.Equal(new[] { "unconsumed HandlerException", "exit A", "exit Work" }, Drain(machine));
            Assert.True(machine.Terminated);
            Assert.Empty(machine.ActiveStates);
        }
    }
}
