/*
 * Outputs CurrentPresetName from the QualitySettingsManager singleton. No field is injected; the
 * singleton is read directly.
 */
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("GetQuality")]
public class uScript_GetQuality : uScriptLogicInject
{

    public uScript_GetQuality()
    {
    }

    public bool Out
    {
        get { return true; }
    }

    public void In(out string quality)
    {
        quality = QualitySettingsManager.Instance.CurrentPresetName;
    }
}
