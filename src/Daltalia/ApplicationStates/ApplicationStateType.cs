/*
 * Three application state kinds: Default and two navigation variants.
 */
namespace Daltalia.ApplicationStates
{
	public enum ApplicationStateType
	{
		Default,
		NavigationCardboard,
		NavigationVive
	}
}
