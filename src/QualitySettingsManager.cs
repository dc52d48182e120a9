/*
 * Keeps the current quality preset in a lazily created singleton and raises qualityPresetChanged
 * on each assignment. SetQuality accepts a preset, a case-insensitive name, or a preset that
 * QualitySettingsMatrix picks from system and graphics memory. The memory-based path also reports
 * the chosen preset as a SystemInfo analytics event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class QualitySettingsManager
{
    static QualitySettingsManager instance = null;
    public static QualitySettingsManager Instance
    {
        get
        {
            if(instance == null)
            {
                instance = new QualitySettingsManager();
            }
            return instance;
        }
    }

    QualitySettingsMatrix.QualityPreset currentPreset;
    public QualitySettingsMatrix.QualityPreset CurrentPreset
    {
        get
        {
            return currentPreset;
        }
        set
        {
            currentPreset = value;

            // Fires on every assignment, even of an equal value; SetQuality skips equal presets
            // before it reaches this setter.
            if(qualityPresetChanged != null)
                qualityPresetChanged(currentPreset);
        }
    }
    public string CurrentPresetName
    {
        get
        {
            return currentPreset.ToString();
        }
    }

    public event Action<QualitySettingsMatrix.QualityPreset> qualityPresetChanged;

    public string GetPresetName(QualitySettingsMatrix.QualityPreset preset)
    {
        return preset.ToString();
    }

    public void SetQuality(QualitySettingsMatrix.QualityPreset preset)
    {
        if(CurrentPreset == preset)
            return;

        CurrentPreset = preset;
    }
    public void SetQuality(string qualityName)
    {
        // An unknown name makes Enum.Parse throw before any state changes.
        QualitySettingsMatrix.QualityPreset preset = (QualitySettingsMatrix.QualityPreset)Enum.Parse(typeof(QualitySettingsMatrix.QualityPreset), qualityName, true);
        SetQuality(preset);
    }
    public void SetQualityBySystemParams()
    {
        QualitySettingsMatrix.QualityPreset preset = QualitySettingsMatrix.Instance.GetQuality(SystemInfo.systemMemorySize, SystemInfo.graphicsMemorySize);
        SetQuality(preset);

        // This event is sent even when the preset was unchanged and no change event fired.
        UASendEvent.SendEvent("SystemInfo", new Dictionary<string, object>
        {
            { "DefaultQualityLevel", CurrentPresetName },
        });
    }
}
