/*
 * Drives the application state machine from two toggles and remembers the chosen language in a
 * static field. On each enable, the remembered language is reapplied to localization and saved to
 * user settings. The field is then refreshed from the current language.
 */
using UnityEngine;
using UnityEngine.UI;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;
using Daltalia.Localization;
using Daltalia.UserSettings;

public class TransitToPAKIndividualUsage : MonoBehaviourInject
{
    [Inject] private readonly ClientFSM applicationFSM;
    [Inject] private readonly Localization localization;
    [Inject] private readonly UserSettingsManager userSettingsManager;

    public Toggle browserToggle;
    public Toggle presentationToggle;
    
    /// <summary>
    /// Because the field is static, every instance shares it and it outlives this instance; null
    /// means there is nothing to restore.
    /// </summary>
    static string pendingLanguageInLauncher3D = null;

    private void Awake()
    {
        base.Awake();
        
        browserToggle.onValueChanged.AddListener(OnBrowserToggle);
        presentationToggle.onValueChanged.AddListener(OnPresentationToggle);
    }

    /// <summary>
    /// Clearing the field makes the next enable keep whatever language is current.
    /// </summary>
    public static void ResetPendingLanguageInLauncher3D()
    {
        pendingLanguageInLauncher3D = null;
    }

    void OnBrowserToggle(bool val)
    {
        // Only turning a toggle on triggers a transition; turning it off does nothing.
        if (val)
        {
            applicationFSM.PAKTransit<ClientFSM.DoWork.IndividualUsage.SiteBrowse>();
        }
    }

    void OnPresentationToggle(bool val)
    {
        if (val)
        {
            applicationFSM.PAKTransit<ClientFSM.DoWork.IndividualUsage.Presentation>();
        }
    }
    
    void OnEnable()
    {
        localization.LanguageChanged += OnLanguageChanged;

        // Restores the language recorded last time; on the first enable the field is null, so
        // nothing is applied.
        if (!string.IsNullOrEmpty(pendingLanguageInLauncher3D))
        {
            localization.SetCurrentLanguage(pendingLanguageInLauncher3D);
            var settings = userSettingsManager.GetSettings<Daltalia.LocalizationSettings>();
            if (settings != null)
            {
                settings.lang = pendingLanguageInLauncher3D;
                settings.Save();
            }
        }

        // Records the current language now, so the next enable can restore it even if no change
        // event fires.
        pendingLanguageInLauncher3D = localization.CurrentLanguage != null ?  localization.CurrentLanguage.name : null;
    }

    void OnDisable()
    {
        localization.LanguageChanged -= OnLanguageChanged;
    }

    void OnLanguageChanged()
    {
        pendingLanguageInLauncher3D = localization.CurrentLanguage != null ? localization.CurrentLanguage.name : null;
    }
}
