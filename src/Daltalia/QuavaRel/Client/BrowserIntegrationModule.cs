/*
 * Declares BrowserIntegration and registers three singleton implementations under the names
 * "none", "chrome" and "ie", so the chosen name decides which browser variant is resolved. The
 * localization module is declared as a dependency.
 */
namespace Daltalia.QuavaRel.Client
{
    using Daltalia.DependencyInjection;
    using Daltalia.Localization;

    [ModuleDependency(typeof(LocalizationModule))]
    public class BrowserIntegrationModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.DeclareType<BrowserIntegration>();
            container.RegisterType<BrowserIntegration, BrowserIntegrationNone>("none", new LifetimeSingleton());
            container.RegisterType<BrowserIntegration, BrowserIntegrationChrome>("chrome", new LifetimeSingleton());
            container.RegisterType<BrowserIntegration, BrowserIntegrationIExplorer>("ie", new LifetimeSingleton());
        }
    }
}
