using System;
using System.Linq;

namespace Daltalia.ActionsSystem
{
    public static class ActionsManagerExtensions
    {
        /// <summary>
        /// Subscribes the instances when subscribe is true, else unsubscribes them.
        /// </summary>
        public static void Subscribe(this ActionsManager actionsManager, bool subscribe, params object[] instances)
        {
            foreach (var instance in instances)
            {
                if (subscribe)
                    actionsManager.Subscribe(instance);
                else
                    actionsManager.Unsubscribe(instance);
            }
        }

        /// <summary>
        /// The action of that name among the actions of the type, or null (also for no type).
        /// </summary>
        public static DaltaliaAction FindAction(this ActionsManager actionsManager, Type type, string actionName)
        {
            return type == null ? null : actionsManager.GetAllActionsForType(type).FirstOrDefault(action => action.Name == actionName);
        }
    }
}
