/*
 * Looks up a target's priority for an event type by the target's runtime type, giving 0 when no
 * manager is supplied.
 */
using Daltalia.DependencyInjection;


namespace Daltalia.Input
{
    public static class HandlersPriorityManagerExtensions
    {
        public static int GetHandlerPriority<TargetEventType>(this HandlersPriorityManager priorityManager, InputEventTarget target) where TargetEventType : InputEventBase
        {
            return priorityManager == null ? 0 : priorityManager.GetPriority(target.GetType(), typeof(TargetEventType));
        }
    }
}
