/*
 * Contract for events that pass an FSM State when it is activated or deactivated.
 */
namespace Daltalia.ApplicationStates
{
	using System;

	using FSM;

	public interface FSMStateChangeHook
	{
		event Action<State> OnStateActivated;

		event Action<State> OnStateDeactivated;
	}
}
