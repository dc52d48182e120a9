/*
 * Writes the given show flag into the IntroHelpSettings held by the injected UserSettingsManager
 * and saves them. The GetIntroHelpSettings node returns this value afterwards.
 */
using UnityEngine;

using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("SaveIntroHelpSettings")]
public class uScript_SaveIntroHelpSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(bool show)
    {
        var settings = userSettingsManager.GetSettings<IntroHelpSettings>();

        settings.show = show;
        settings.Save();
    }
}
