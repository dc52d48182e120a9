/*
 * Registers ViveCheckerImpl as the single shared ViveChecker in the container.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.Vive
{
	public class ViveCheckerModule : Module 
	{
		public override void RegisterTypes(Container container)
		{
			container.RegisterType<ViveChecker, ViveCheckerImpl>(new LifetimeSingleton());
		}
	}
}
