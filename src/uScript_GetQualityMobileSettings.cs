/*
 * Outputs the quality preset from the stored quality settings, aligned with the quality level the
 * engine is currently running. For any stored preset other than Undefined and Youtube, the name of
 * the active engine quality level is parsed as a QualityPreset and replaces the stored value.
 * Every engine quality level name must therefore also be a QualityPreset member name.
 */
using System;
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("GetQualitySettings")]
public class uScript_GetQualityMobileSettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In(out QualitySettingsMatrix.QualityPreset quality)
    {
        var settings = userSettingsManager.GetSettings<Daltalia.QualitySettings>();

        QualitySettingsMatrix.QualityPreset quality_return = settings.quality;
        // Undefined and Youtube are kept as stored, since no Unity quality level name is mapped back to
        // them here.
        if (quality_return != QualitySettingsMatrix.QualityPreset.Undefined
               && quality_return != QualitySettingsMatrix.QualityPreset.Youtube)
        {
            // Example: if names[GetQualityLevel()] is some name N, the output is the QualityPreset
            // member named N, whatever was stored.
            var qualityIndex = UnityEngine.QualitySettings.GetQualityLevel();
            var qualityName = UnityEngine.QualitySettings.names[qualityIndex];
            var settingsObject = Enum.Parse(typeof(QualitySettingsMatrix.QualityPreset), qualityName);
            if (settingsObject != null)
            {
                quality_return = (QualitySettingsMatrix.QualityPreset)settingsObject;
            }
        }

        quality = quality_return;
    }
}
