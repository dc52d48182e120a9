/*
 * Routes virtual button events to actions bound through VirtualButtonActionBinding. Subscribe
 * checks the action's signature against the binding's event type. It subscribes to all button
 * states once per button name and adds the container to that button's priority list. HandleEvent
 * walks that list and invokes each action whose event type matches the reported state.
 */
using System;
using UnityEngine;
using Daltalia.ActionsSystem;
using Daltalia.Misc;

namespace Daltalia.Input.Actions
{
	     // Custom Virtual Button <--> Action Binding
	// VirtualButtonsBindManager : Bind Action System  
	public class VirtualButtonsBindManager : BindManager<VirtualButtonActionBinding, string >, VirtualButtons.EventTarget
	{
		public void HandleEvent(VirtualButtons.Event ev)
		{
			CustomSortedList<BindActionContainer, int> actions;
			if (!binds.TryGetValue(ev.ButtonName, out actions))
				return;
			
			foreach (BindActionContainer bindActionContainer in actions)
			{
				BindActionContainer container = bindActionContainer;
				DaltaliaAction action = container.action;
				VirtualButtonActionBinding bind = container.bind;
					
				// UpDown bindings get true on Down and false on Up, and nothing on Hold. Down,
				// Hold and Up bindings fire only on their matching state and get no argument.
				switch (ev.ButtonState)
				{
					case VirtualButtons.ButtonState.Down:
						if (bind.eventType == VirtualKeyEventType.UpDown)
						{
							action.Invoke(true);
							continue;
						}
						if (bind.eventType != VirtualKeyEventType.Down)
							continue;
						break;
					case VirtualButtons.ButtonState.Hold:
						if (bind.eventType != VirtualKeyEventType.Hold)
							continue;
						break;
					case VirtualButtons.ButtonState.Up:
						if (bind.eventType == VirtualKeyEventType.UpDown)
						{
							action.Invoke(false);
							continue;
						}
						if (bind.eventType != VirtualKeyEventType.Up)
							continue;
						break;
				}

				action.Invoke();
			}
		}

		protected override void Subscribe(BindActionContainer bindActionContainer)
		{
			DaltaliaAction action = bindActionContainer.action;
			VirtualButtonActionBinding buttonActionBinding = bindActionContainer.bind;
			
			// UpDown actions need one bool parameter and every other event type needs a
			// parameterless action, which matches how HandleEvent invokes them.
			if (buttonActionBinding.eventType == VirtualKeyEventType.UpDown)
			{
				if (action.InvokeParameters.Length != 1 || action.InvokeParameters[0].ParameterType != typeof(bool))
				{
					Debug.LogError(string.Format("Attempt to bind Action [{0}] for virtual key [{1}] failed. Expected one parameter (bool)",
						action, buttonActionBinding.buttonName));
					return;
				}
			}
			else if (action.InvokeParameters.Length != 0)
			{
				Debug.LogError(string.Format("Attempt to bind Action [{0}] for virtual button [{1}] failed. Expected no parameters",
					action, buttonActionBinding.buttonName));
					return;
			}

			// Subscribing with ButtonState.All leaves the per-binding filtering to HandleEvent.
			if (!binds.ContainsKey(buttonActionBinding.buttonName))
				InputSystem.Subscribe(this, buttonActionBinding.buttonName, VirtualButtons.ButtonState.All);
			
			AddBind(buttonActionBinding.buttonName, bindActionContainer);
		}
	}

}
