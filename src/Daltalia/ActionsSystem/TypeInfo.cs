namespace Daltalia.ActionsSystem
{
	/// <summary>
	/// What a ReflectionCollector gathers about a type. Nothing in the sources collects or reads
	/// it, so it holds nothing yet.
	/// </summary>
	public class TypeInfo
	{
	}
}
