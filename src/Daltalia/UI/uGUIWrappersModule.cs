/*
 * Registers uGUIWrappers as a singleton, so all wrapper lookups share one cache.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.UI
{
    public class uGUIWrappersModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<uGUIWrappers>(new LifetimeSingleton());
        }
    }
}
