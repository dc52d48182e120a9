/*
 * Sets up the application's top-level state machine, which starts in Start. After injection it
 * gives the injected state-creation strategy to the base machine and only then initializes it.
 * Every state built on the nested AppState bases raises OnStateActivated on entry and
 * OnStateDeactivated on exit, so listeners can follow which states are active.
 */
using System;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;
using Daltalia.FSM;
using Daltalia.VirtualTours;

namespace Daltalia.ApplicationStates {
    [InitState(typeof(ApplicationFSM.Start))]
    public partial class ApplicationFSM : StateMachine {
        [Inject]
        private readonly CreateStateStrategy createStateStrategy;

        /// <summary>
        /// Both events start with an empty handler, so the calls in AppState never run into a null
        /// delegate, even with no subscribers.
        /// </summary>
        public event Action<State> OnStateActivated = _ => {};
        public event Action<State> OnStateDeactivated = _ => {};
        
        public ApplicationFSM() {
            
        }
        
        [AfterInject]
        private void AfterInject() {
            SetCreateStateStrategy(createStateStrategy);
            Initialize();
        }
        
        public class AppState : State<ApplicationFSM> {
            protected override void OnEnter() {
                OutermostContext.OnStateActivated(this);
            }
            
            protected override void OnExit() {
                OutermostContext.OnStateDeactivated(this);
            }
        }
        
        public class AppState<ParentState> : State<ApplicationFSM, ParentState> where ParentState : State  {
            protected override void OnEnter() {
                OutermostContext.OnStateActivated(this);
            }
            
            protected override void OnExit() {
                OutermostContext.OnStateDeactivated(this);
            }
        }

        public class Start : AppState {
        }
    }
}
