/*
 * Reads the stored IntroHelpSettings from the injected UserSettingsManager and outputs its show
 * flag. Out is always true, so the graph continues after In.
 */
using UnityEngine;

using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("GetIntroHelpSettings")]
public class uScript_GetIntroHelpSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(out bool show)
    {
        var settings = userSettingsManager.GetSettings<IntroHelpSettings>();

        show = settings.show;
    }
}
