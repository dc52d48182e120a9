/*
 * Contract that returns a TypeInfo for a given Type and accepts TypeFilterDelegate filters.
 */
namespace Daltalia.ActionsSystem
{
	using System;

	public interface ReflectionCollector
	{
		TypeInfo GetInfoForType(Type type);

		void InstallTypeFilter(TypeFilterDelegate typeFilterDelegate);
	}
}
