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
        var quality_out = QualitySettingsManager.Instance.CurrentPresetName;

        quality = quality_out;
    }
}
