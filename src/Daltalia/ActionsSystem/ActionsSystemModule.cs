/*
 * Registers ActionsManagerImpl as the one ActionsManager, so every injection shares the same
 * action caches.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.ActionsSystem
{
    public class ActionsSystemModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<ActionsManager, ActionsManagerImpl>(new LifetimeSingleton());
        }
    }
}
