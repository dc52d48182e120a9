/*
 * Turns the activation and deactivation callbacks of the injected ApplicationFSM into
 * ApplicationStateType values and raises them again as its own events. The module registers the
 * handler with an externally controlled lifetime. After injection, the handler subscribes to the
 * machine and fills a lookup table from concrete state classes to enum values. Components then
 * listen to this handler instead of the machine.
 */
namespace Daltalia.ApplicationStates
{
	using System;
	using System.Collections.Generic;
	using DependencyInjection;
	
	[ModuleDependency(typeof(ApplicationFSMModule))]
	public class ApplicationStateSwitchHandlerModule : Module
	{
		public override void RegisterTypes(Container container)
		{
			container.RegisterType<ApplicationStateSwitchHandler>(new LifetimeExternalControll());
		}
	}

    public class ApplicationStateSwitchHandler
    {
        [Inject]
        private readonly ApplicationFSM applicationFSM;

        private ApplicationStateType stateType;

        public ApplicationStateType StateType
        {
            get { return this.stateType; }
        }

        /// <summary>
        /// The empty default handlers let Invoke run without a null check when nobody has
        /// subscribed.
        /// </summary>
        public event Action<ApplicationStateType> OnStateActivate = (a) => { };
        public event Action<ApplicationStateType> OnStateDeactivate = (a) => { };

        private Dictionary<Type, ApplicationStateType> typeMapper = new Dictionary<Type, ApplicationStateType>();

		[AfterInject]
		private void AfterInject()
		{
            this.applicationFSM.OnStateActivated += AppStateActivated;
            this.applicationFSM.OnStateDeactivated += AppStateDeactivated;

            // Keys are matched on the exact runtime type from GetType, so a subclass of these
            // states finds no entry.
            typeMapper.Add(typeof(ApplicationFSM.Navigation.Cardboard), ApplicationStateType.NavigationCardboard);
            typeMapper.Add(typeof(ApplicationFSM.Navigation.Vive), ApplicationStateType.NavigationVive);
		}

        private void AppStateActivated(Daltalia.FSM.State state)
        {
            ApplicationStateType stateType = ApplicationStateType.Default;
            typeMapper.TryGetValue(state.GetType(), out stateType);
            OnStateActivate.Invoke(stateType);
            // StateType is updated only after the listeners run, so a listener that reads
            // StateType inside OnStateActivate still sees the previous state.
            this.stateType = stateType;
        }

        private void AppStateDeactivated(Daltalia.FSM.State state)
        {
            ApplicationStateType stateType = ApplicationStateType.Default;
            typeMapper.TryGetValue(state.GetType(), out stateType);
            // Deactivation leaves stateType alone, so StateType keeps the last activated value
            // until the next activation.
            OnStateDeactivate.Invoke(stateType);
        }
    }
}
