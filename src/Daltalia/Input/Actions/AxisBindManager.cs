/*
 * Routes axis events to actions bound through AxisActionBinding. Subscribe checks the binding,
 * registers with the input system once per axis name and adds the container to that axis's
 * priority list. HandleEvent later finds the list by axis name, stores the latest value per axis
 * and passes the value to each bound action.
 */
using System.Collections.Generic;
using UnityEngine;
using Daltalia.ActionsSystem;
using Daltalia.Misc;

namespace Daltalia.Input.Actions
{
	     // Custom Axis <--> Action Binding
	// AxisBindManager : Bind Action System  
	public class AxisBindManager : BindManager<AxisActionBinding, string>, Axis.EventTarget
	{
		private readonly Dictionary<string, float> values = new Dictionary<string, float>();

		public void HandleEvent(Axis.Event ev)
		{
			CustomSortedList<BindActionContainer, int> actions;
			if (!binds.TryGetValue(ev.AxisName, out actions))
				return;

			bool valueChanged = false;

			float prevValue;
			// The first event for an axis counts as a change because no earlier value is stored.
			// For example, values 0.5 then 0.5 give a change and then no change, so a binding with
			// sendEachFrame false fires only once.
			if (!values.TryGetValue(ev.AxisName, out prevValue) || prevValue != ev.Value)
				valueChanged = true;
			values[ev.AxisName] = ev.Value;
			
			foreach (BindActionContainer bindActionContainer in actions)
			{
				BindActionContainer container = bindActionContainer;
				if (!valueChanged && !container.bind.sendEachFrame)
					continue;
				container.action.Invoke(ev.Value);
			}
		}

		protected override void Subscribe(BindActionContainer bindActionContainer)
		{
			DaltaliaAction action = bindActionContainer.action;
			AxisActionBinding axisBind = bindActionContainer.bind;
			
			if (string.IsNullOrEmpty(axisBind.axisName))
			{
				Debug.LogError(string.Format("Attempt to bind Action [{0}] for unspecified axis failed", action));
				return;
			}
			
			// The action must take exactly one float, because HandleEvent always invokes it with
			// the axis value.
			if (action.InvokeParameters.Length != 1 || action.InvokeParameters[0].ParameterType != typeof(float))
			{
				Debug.LogError(string.Format("Attempt to bind Action [{0}] for axis [{1}] failed. Expected one parameter (float)",
					action, axisBind.axisName));
				return;
			}

			// Only the first binding for an axis subscribes, so the input system sends each axis
			// event to this manager once.
			if (!binds.ContainsKey(axisBind.axisName))
				InputSystem.Subscribe(this, axisBind.axisName, Axis.SendMode.EachFrame);

			AddBind(axisBind.axisName, bindActionContainer);
		}
	}
}
