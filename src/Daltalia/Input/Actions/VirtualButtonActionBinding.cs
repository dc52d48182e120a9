/*
 * Binds an action to a named virtual button and an event type; bindings with the same buttonName
 * share one processing queue.
 */
namespace Daltalia.Input.Actions
{
	public class VirtualButtonActionBinding : ActionEventBinding
	{
		public string buttonName;
		public VirtualKeyEventType eventType;

		protected override string GetCustomArgumentsString()
		{
			return string.Format("On {0} \"{1}\"", eventType.ToString(), buttonName);
		}

		protected override bool IsSameProcessingQueueImpl(ActionEventBinding actionEventBinding)
		{
			var buttonBind = (VirtualButtonActionBinding)actionEventBinding;
			return buttonName == buttonBind.buttonName;
		}

	}
}
