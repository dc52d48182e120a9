using System;
using System.Collections.Generic;
using UnityEngine;
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;
using Daltalia.Misc;
using Boolean = System.Boolean;

namespace Daltalia.Input.Actions
{
	/// <summary>
	/// Serialized binding data. typeName is passed to Type.GetType to find the action's declaring
	/// type.
	/// </summary>
	public abstract class ActionEventBinding
	{
		public string actionName;
		public int priority;
		public string typeName;
		
		protected abstract bool IsSameProcessingQueueImpl(ActionEventBinding actionEventBinding);


		public override string ToString()
		{
			string customArgsString = GetCustomArgumentsString();
			if (string.IsNullOrEmpty(customArgsString))
				return string.Format("{0}>{1}:{2}, priority {3}", GetType().Name, typeName, actionName, priority);
			return string.Format("{0},{1}>{2}:{3}, priority {4}", GetType().Name, customArgsString, typeName, actionName, priority);
		}
	

		/// <summary>
		/// Bindings of different concrete types never conflict.
		/// </summary>
		public bool IsSameProcessingQueue(ActionEventBinding actionEventBinding)
		{
			if (GetType() != actionEventBinding.GetType())
				return false;
			return IsSameProcessingQueueImpl(actionEventBinding);
		}

		/// <summary>
		/// Get args (like keyboard key or mouse button), that may be interpreted as custom args on the right side of the editor.
		/// For example, if axis bind need to send value if it changed, or each frame.
		/// If you use default (empty) in your binding, that type of binding won't be allowed to use custom args, if you use
		/// non default values, as custom args string you can print the things, that defines or restrict behaviour of such binding.
		/// </summary>
		/// <returns>Custom args, or empty, if binding not supports custom values</returns>
		protected virtual string GetCustomArgumentsString()
		{
			return string.Empty;
		}
	}

	public static class ActionBindingExtensions
	{
		public static Type GetActionType(this ActionEventBinding  bind)
		{
			// Returns null when the type name cannot be resolved.
			return Type.GetType(bind.typeName);
		}
	}

	public abstract class BindManager<TBindingData, TBindKey> : ActionsManagerExtension where TBindingData : ActionEventBinding
	{
		protected abstract void Subscribe(BindActionContainer bindActionContainer);


		protected class BindActionContainer

		{

			public TBindingData bind;

			public DaltaliaAction action;

		}
		
		protected


		Dictionary<TBindKey, CustomSortedList<BindActionContainer, int>> binds = new Dictionary<TBindKey, CustomSortedList<BindActionContainer, int>>();

		protected InputSystem InputSystem
		{
			get { return inputSystem; }
		}

		[Inject]
		private readonly ActionsBindingsSerializer actionsBindingsSerializer;
		[Inject]


		private readonly ActionsManager actionsManager;
		
		[Inject]
		private readonly InputSystem inputSystem;

		/// <summary>
		/// A conflict is only logged with a warning. The binding is still added.
		/// </summary>
		protected void AddBind(TBindKey key, BindActionContainer container)
		{
			CustomSortedList<BindActionContainer, int> actions;
			if (!binds.TryGetValue(key, out actions))
			{
				actions = new CustomSortedList<BindActionContainer, int>();
				binds.Add(key, actions);
			}
			CheckForConflictsAndNotifyIt(actions, container);
			actions.Add(container, container.bind.priority);
		}
		/// <summary>
		/// Bindings whose action cannot be found are logged and skipped. Loading then goes on with
		/// the rest.
		/// </summary>
		protected void Load()
		{
 			List<TBindingData> actionBindings = actionsBindingsSerializer.Load<TBindingData>();
 			if (actionBindings != null)
 				foreach (TBindingData actionBinding in actionBindings)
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

		/// <summary>
		/// Bindings are loaded once the injected fields are set, because Load needs the serializer
		/// and the actions manager.
		/// </summary>
		[AfterInject]
		private void Init()
		{
			Load();
		}

		/// <summary>
		/// The header is logged once per added binding, and then one line is logged for each
		/// existing binding that clashes with it.
		/// </summary>
		private void CheckForConflictsAndNotifyIt(CustomSortedList<BindActionContainer, int> list, BindActionContainer container)
		{
			int conflicts = 0;
			foreach (BindActionContainer existContainer in list)
			{
				if (container.bind.IsSameProcessingQueue(existContainer.bind) && container.bind.priority == existContainer.bind.priority)
				{
					if (conflicts++ == 0)
					{
						Debug.LogWarning(string.Format("Found conflicting priorityes for [{0}], priority {1}", this,
							container.bind.priority));
						Debug.LogWarning(string.Format("While adding [{0}]", container.bind));
					}
					Debug.LogWarning(string.Format("Already exist [{0}]", existContainer.bind));
				}
			}
		}
	}
}
