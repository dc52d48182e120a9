/*
 * Registers the Chrome integration as a singleton under its concrete type, apart from the named
 * BrowserIntegration registrations, with localization declared as a module dependency.
 */
namespace Daltalia.QuavaRel.Client
{
    using Daltalia.Localization;
	using Daltalia.DependencyInjection;

	[ModuleDependency(typeof(LocalizationModule))]
	public class ExternalBrowserModule : Module
	{
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<BrowserIntegrationChrome>(new LifetimeSingleton());
        }
	}
}
