/*
 * Reads the stored StartCountSettings from the injected UserSettingsManager and outputs its count.
 * Out is always true, so the graph continues after In.
 */
using UnityEngine;

using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("GetStartCountSettings")]
public class uScript_GetStartCountSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(out int count)
    {
        var settings = userSettingsManager.GetSettings<StartCountSettings>();

        count = settings.count;
    }
}
