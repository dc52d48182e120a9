/*
 * Writes the given count into the StartCountSettings held by the injected UserSettingsManager and
 * saves them. The GetStartCountSettings node returns this value afterwards.
 */
using UnityEngine;

using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("SaveStartCountSettings")]
public class uScript_SaveStartCountSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(int count)
    {
        var settings = userSettingsManager.GetSettings<StartCountSettings>();

        settings.count = count;
        settings.Save();
    }
}
