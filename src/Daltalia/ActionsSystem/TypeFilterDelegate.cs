/*
 * Predicate that takes a Type and returns a Boolean; ReflectionCollector.InstallTypeFilter accepts
 * it.
 */
namespace Daltalia.ActionsSystem
{
	using System;

	public delegate Boolean TypeFilterDelegate(Type type);
}
