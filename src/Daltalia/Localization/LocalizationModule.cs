/*
 * Registers LocalizationImpl as the implementation of Localization, using a
 * LifetimeExternalControll lifetime.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.Localization
{
    public class LocalizationModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<Localization, LocalizationImpl>(new LifetimeExternalControll());
        }
    }
}
