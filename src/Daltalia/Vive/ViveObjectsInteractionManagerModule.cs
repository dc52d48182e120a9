using Daltalia.DependencyInjection;

namespace Daltalia.Vive
{
	public class ViveObjectsInteractionManagerModule : Module 
	{
		public override void RegisterTypes(Container container)
		{
			container.RegisterType<ViveObjectsInteractionManager, ViveObjectsInteractionManagerImpl>(new LifetimeSingleton());
		}
	}
}
