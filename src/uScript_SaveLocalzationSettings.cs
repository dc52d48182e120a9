/*
 * Writes the given language string into the LocalizationSettings held by the injected
 * UserSettingsManager and saves them. The GetLocalizationSettings node returns this value
 * afterwards.
 */
using UnityEngine;

using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("SaveLocalizationSettings")]
public class uScript_SaveLocalzationSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(string lang)
    {
        var settings = userSettingsManager.GetSettings<LocalizationSettings>();

        settings.lang = lang;
        settings.Save();
    }
}
