/*
 * Drives the injected browser integration from a scene object. Enabling subscribes to language
 * changes, sends the localized address and activates the browser. Disabling deactivates the
 * browser and unsubscribes. Each language change sends a freshly built address.
 */
namespace Daltalia.QuavaRel.Client
{
    using UnityEngine;
    using Daltalia.Localization;
    using Daltalia.DependencyInjection;

    public class ExternalBrowserBehavior : BrowserIntegrationBehaviorBase
    {

        [Inject]
        private Localization localization;

        private void OnEnable()
        {
            localization.LanguageChanged += OnLanguageChanged;
            BrowserIntegration Browser = this.Browser;
            if (Browser != null)
            {
                // The address is set before Activate, so activation works with the address for the
                // current language.
                UpdateURI();
                Browser.Activate();
            }
        }

        private void OnDisable()
        {
            BrowserIntegration Browser = this.Browser;
            if (Browser != null)
            {
                Browser.Deactivate();
            }
            // Unsubscribing here keeps a disabled object from reacting to language changes.
            localization.LanguageChanged -= OnLanguageChanged;
        }

        private void UpdateURI()
        {
            BrowserIntegration Browser = this.Browser;
            if (Browser != null)
            {
                Browser.WebAddr = URI;
            }
        }

        private void OnLanguageChanged()
        {
            UpdateURI();
        }

        private string URI
        {
            get
            {
                string r = localization.Localize("##browser_muar_uri");

                ClientSettings settings = ClientSettings.Instance;

                // A non-empty browserBase is put in front of the localized value; with a base of A
                // and a localized value of B, the result is AB.
                if(!string.IsNullOrEmpty(settings.browserBase))
                {
                    r = settings.browserBase + r;
                }

                return r;
            }
        }
    }
}
