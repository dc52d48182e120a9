/*
 * Stores the preset currently active in QualitySettingsManager. It copies CurrentPreset into the
 * quality field of the stored quality settings and saves them, where the GetQualitySettings node
 * later reads them.
 */
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Actions/Settings")]
[FriendlyName("SaveCurrentQualitySettings")]
public class uScript_SaveCurrentQualitySettings : uScriptLogicInject
{
    [Inject]
    private readonly UserSettingsManager userSettingsManager;

    public bool Out
    {
        get { return true; }
    }

    public void In()
    {
        var settings = userSettingsManager.GetSettings<Daltalia.QualitySettings>();

        settings.quality = QualitySettingsManager.Instance.CurrentPreset;
        settings.Save();
    }
}
