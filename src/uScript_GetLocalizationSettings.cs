/*
 * Reads the stored LocalizationSettings from the injected UserSettingsManager and outputs its lang
 * string. Out is always true, so the graph continues after In.
 */
using UnityEngine;

using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("GetLocalizationSettings")]
public class uScript_GetLocalizationSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(out string lang)
    {
        var settings = userSettingsManager.GetSettings<LocalizationSettings>();

        lang = settings.lang;
    }
}
