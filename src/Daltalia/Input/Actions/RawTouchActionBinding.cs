/*
 * Delivers every raw touch event to actions bound through RawTouchActionBinding, with at most one
 * action per priority value. After injection, Init loads the saved touch bindings and resolves
 * each one to an action. Subscribe then checks that the action takes a single Touches.Touch, and
 * the first accepted binding subscribes this manager to the input system. HandleEvent invokes
 * every stored action in ascending priority order with the event's touch.
 */
using System.Collections.Generic;
using UnityEngine;
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;

namespace Daltalia.Input.Actions
{
	public class RawTouchActionBinding : ActionEventBinding
	{
		protected override bool IsSameProcessingQueueImpl(ActionEventBinding actionEventBinding)
		{
			// A touch binding is never treated as sharing a queue with another binding.
			return false;
		}
	}

	public class InputActionRawTouchBindManager : ActionsManagerExtension, Touches.EventTarget
	{
		[Inject]
		private readonly ActionsBindingsSerializer actionsBindingsSerializer;

		[Inject]
		private readonly ActionsManager actionsManager;

		[Inject]
		private readonly InputSystem inputSystem;

		protected SortedList<int, BindActionContainer> singleTouchBinds = new SortedList<int, BindActionContainer>(); 

		public void HandleEvent(Touches.Event ev)
		{
			foreach (BindActionContainer bindActionContainer in singleTouchBinds.Values)
			{
				DaltaliaAction action = bindActionContainer.action;
				action.Invoke(ev.Touch);
			}
		}

		[AfterInject]
		private void Init()
		{
			Load();
		}

		private void Load()
		{
 			List<RawTouchActionBinding> rawTouchActionBindings = actionsBindingsSerializer.Load<RawTouchActionBinding>();
 			if (rawTouchActionBindings != null)
 				foreach (RawTouchActionBinding actionBinding in rawTouchActionBindings)
 				{
 					DaltaliaAction action = actionsManager.FindAction(actionBinding.GetActionType(), actionBinding.actionName);
 					if (action == null)
 					{
 						Debug.LogError(string.Format("Action [{0}] in type [{1}] not found", actionBinding.actionName, actionBinding.GetActionType()));
 						continue;
 					}
 					Subscribe(new BindActionContainer
 					{
 						bind = actionBinding,
 						action = action
 					});
 				}
		}

		private void Subscribe(BindActionContainer bindActionContainer)
		{
			DaltaliaAction action = bindActionContainer.action;
			if (action.InvokeParameters.Length != 1 || action.InvokeParameters[0].ParameterType != typeof(Touches.Touch))
			{
				Debug.LogError(string.Format("Attempt to bind Action [{0}] for touch failed. Expected one parameter (Touches.Touch)", action));
				return;
			}

			// The check runs before the first binding is added, so the manager registers with the
			// input system only once.
			if (singleTouchBinds.Count == 0)
				inputSystem.Subscribe(this);
			// A binding whose priority is already taken is rejected with a warning instead of
			// replacing the stored one, since SortedList keys must be unique and Add would throw.
			int priorityIndex = singleTouchBinds.IndexOfKey(bindActionContainer.bind.priority);
			if (priorityIndex != -1)
				Debug.LogWarning(string.Format("Can not subscribe bind [{0}], already subscribed hadnler [{1}] with priority [{2}]", bindActionContainer.bind, singleTouchBinds.Values[priorityIndex], bindActionContainer.bind.priority));
			else if(!singleTouchBinds.ContainsValue(bindActionContainer))
				singleTouchBinds.Add(bindActionContainer.bind.priority, bindActionContainer);
		}

		protected class BindActionContainer
		{
			public RawTouchActionBinding bind;

			public DaltaliaAction action;
		}
	}
}
