/*
 * Defines the events posted to the client state machine, plus generic uScript logic bases that
 * react when that machine changes state. Once injection has supplied the machine, the base
 * subscribes to its activation and deactivation notifications. It checks each state's runtime
 * type, so only states of StateType reach the overridable hooks. uScriptLogicAppState turns those
 * hooks into plain OnActivate and OnDeactivate events, and uScriptLogicClientAppState fixes the
 * machine type to ClientFSM.
 */
using System;
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.FSM;

namespace Daltalia.ApplicationStates
{
	/// <summary>
	/// Carries the endpoint for a connection request; ClientImplementation.Connect fills both
	/// fields from its arguments.
	/// </summary>
	public class ConnectEvent : Event
	{
		public string Host;
		public int Port;
	}

	public class CallHandlerEvent : Event
	{
		public string Name;
	}

	public class RequestScreenshot : Event
	{
		public Action<Texture2D> CompleteDelegate;
	}

	public class MakeDisconnect : Event
	{
	}

	public class SwitchToBlockedState : Event
	{
	}

	public class SwitchToSiteBrowsingState : Event
	{
	}

	public class SwitchToLauncher3DState : Event
	{
	}

	public class SwitchToPresentationState : Event
	{
	}

	public class NextSlide : Event
	{
	}

	public class PrevSlide : Event
	{
	}

	public class TogglePause : Event
	{
	}

	public class SkipVideo : Event
	{
	}

	public class uScriptLogicAppStateBase<StateType, StateMachineType> : uScriptLogicInject
		where StateType : class
		where StateMachineType : FSMStateChangeHook
	{
		public bool Out { get { return true; } }

		[Inject]
		private readonly StateMachineType stateMachine;

		protected StateMachineType StateMachine { get { return stateMachine; } }

		/// <summary>
		/// Subscribing here rather than in a constructor matters because the injected field is only
		/// set once injection has run. This class never unsubscribes the handlers.
		/// </summary>
		[AfterInject]
		private void AfterInject()
		{
			stateMachine.OnStateActivated += AppStateActivated;
			stateMachine.OnStateDeactivated += AppStateDeactivated;
		}

		protected virtual void AppStateActivatedImpl(StateType state)
		{
		}

		private void AppStateActivated(State state)
		{
			// The type check drops states of other types, so the cast that follows cannot yield
			// null.
			if (state is StateType)
				AppStateActivatedImpl(state as StateType);
		}

		protected virtual void AppStateDeactivatedImpl(StateType state)
		{
		}

		private void AppStateDeactivated(State state)
		{
			if (state is StateType)
				AppStateDeactivatedImpl(state as StateType);
		}
	}

	public class uScriptLogicAppState<StateType, StateMachineType> : uScriptLogicAppStateBase<StateType, StateMachineType>
		where StateType : class
		where StateMachineType : FSMStateChangeHook
	{
		public event EventHandler OnActivate;

		public event EventHandler OnDeactivate;

		protected override void AppStateActivatedImpl(StateType state)
		{
			// Raising is skipped when nobody subscribed; each call passes a fresh, empty EventArgs
			// whatever the state's contents.
			if (OnActivate != null)
				OnActivate(this, new EventArgs());
		}

		protected override void AppStateDeactivatedImpl(StateType state)
		{
			if (OnDeactivate != null)
				OnDeactivate(this, new EventArgs());
		}
	}

	/// <summary>
	/// Closes the machine type over ClientFSM, so client-side logic names only the state type.
	/// </summary>
	public class uScriptLogicClientAppState<StateType> : uScriptLogicAppState<StateType, ClientFSM>
		where StateType : class
	{ }
}
