/*
 * Contract for a named action tied to an owner Type, with an optional base action, invoked with
 * arguments that match InvokeParameters.
 */
namespace Daltalia.ActionsSystem
{
	using System;
	using System.Reflection;

	public interface DaltaliaAction
	{
		string Name { get; }

		Type OwnerType { get; }

		DaltaliaAction BaseAction { get; }

		ParameterInfo[] InvokeParameters { get; }

		void Invoke(params object[] args);
	}
}
