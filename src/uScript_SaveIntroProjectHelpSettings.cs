/*
 * Writes the given show flag into the IntroProjectHelpSettings held by the injected
 * UserSettingsManager and saves them. The GetIntroProjectHelpSettings node returns this value
 * afterwards.
 */
using UnityEngine;

using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("SaveIntroProjectHelpSettings")]
public class uScript_SaveIntroProjectHelpSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(bool show)
    {
        var settings = userSettingsManager.GetSettings<IntroProjectHelpSettings>();

        settings.show = show;
        settings.Save();
    }
}
