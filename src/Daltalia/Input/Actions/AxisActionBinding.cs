/*
 * Binds an action to a named axis; bindings with the same axisName share a processing queue, and
 * sendEachFrame lets unchanged values still be delivered.
 */
namespace Daltalia.Input.Actions
{
	public class AxisActionBinding : ActionEventBinding
	{
		public string axisName;
		public bool sendEachFrame = true;

		protected override string GetCustomArgumentsString()
		{
			return string.Format(sendEachFrame? "OnChange \"{0}\"" : "OnUpdate \"{0}\"", axisName);
		}
		protected override bool IsSameProcessingQueueImpl(ActionEventBinding actionEventBinding)
		{
			var axisBind = (AxisActionBinding)actionEventBinding;
			return axisName == axisBind.axisName;
		}
	}
}
