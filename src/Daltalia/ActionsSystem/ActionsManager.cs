/*
 * Contract that lists DaltaliaAction entries for a runtime Type, and subscribes or unsubscribes an
 * object instance either for all of its actions or for one action given by name.
 */
namespace Daltalia.ActionsSystem
{
	using System;
	using System.Collections.Generic;

	public interface ActionsManager
	{
		IEnumerable<DaltaliaAction> GetActionsForType(Type type);

		IEnumerable<DaltaliaAction> GetAllActionsForType(Type type);

		void Subscribe(object instance);

		void Subscribe(object instance, string actionName);

		void Unsubscribe(object instance);

		void Unsubscribe(object instance, string actionName);
	}
}
