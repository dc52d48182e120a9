using Daltalia.DependencyInjection;

namespace Daltalia.Messaging
{
    /// <summary>
    /// A component that follows the current language: OnLanguageChanged is called when it is
    /// enabled and at each change of the language while it is enabled.
    /// </summary>
    public abstract class uGUILocalizationBehavior : MonoBehaviourInject
    {
        [Inject]
        private readonly Daltalia.Localization.Localization localization;

        protected Daltalia.Localization.Localization Localization
        {
            get { return localization; }
        }

        private void OnEnable()
        {
            localization.LanguageChanged += OnLanguageChanged;
            OnLanguageChanged();
        }

        private void OnDisable()
        {
            localization.LanguageChanged -= OnLanguageChanged;
        }

        protected abstract void OnLanguageChanged();
    }
}
