/*
 * Converts a QualityPreset value into the name that QualitySettingsManager.GetPresetName returns
 * for it; no user settings are read.
 */
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("GetQualitySettingsPresetName")]
public class uScript_GetQualitySettingsPresetName : uScriptLogicInject
{

    public uScript_GetQualitySettingsPresetName()
    {
    }

    public bool Out
    {
        get { return true; }
    }

    public void In(QualitySettingsMatrix.QualityPreset preset, out string presetName)
    {
        presetName = QualitySettingsManager.Instance.GetPresetName(preset);
    }
}
