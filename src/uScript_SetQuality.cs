/*
 * Applies the given quality preset through the QualitySettingsManager singleton. Nothing is saved
 * here; SaveCurrentQualitySettings handles that.
 */
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("SetQuality")]
public class uScript_SetQuality : uScriptLogicInject
{

    public uScript_SetQuality()
    {
    }

    public bool Out
    {
        get { return true; }
    }

    public void In(QualitySettingsMatrix.QualityPreset quality)
    {
        QualitySettingsManager.Instance.SetQuality(quality);
    }
}
