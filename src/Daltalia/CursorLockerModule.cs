/*
 * Registers the cursor locker as a singleton, so every part shares one lock count.
 */
namespace Daltalia
{
	using DependencyInjection;

	public class CursorLockerModule : Module
	{
		public override void RegisterTypes(Container container)
		{
			container.RegisterType<CursorLocker, CursorLockerImpl>(new LifetimeSingleton());
		}
	}
}
