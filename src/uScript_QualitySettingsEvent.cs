/*
 * Passes quality preset changes from the QualitySettingsManager singleton to the graph as
 * OnQualitySettingsChanged events. The handler is subscribed in Start and removed in OnDestroy.
 * Each change is sent with the preset's enum name as a string, wrapped in
 * QualitySettingsChangedEventArgs.
 */
using System;
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.UserSettings;

[NodePath("Events/Settings")]
[FriendlyName("QualitySettingsEvent", "")]
public class uScript_QualitySettingsEvent : uScriptEventInject
{

    /// <summary>
    /// Read-only payload: the preset name is fixed at construction and exposed as
    /// CurrentQualitySettings.
    /// </summary>
    public class QualitySettingsChangedEventArgs : EventArgs
    {

        private readonly string preset;

        public QualitySettingsChangedEventArgs(string preset)
        {
            this.preset = preset;
        }

        [FriendlyName("QualitySettings", "")]
        public string CurrentQualitySettings
        {
            get { return preset; }
        }
    }

    public event System.Action<object, QualitySettingsChangedEventArgs> OnQualitySettingsChanged;

    public void OnQualitySettingsChangedHandler(QualitySettingsMatrix.QualityPreset preset)
    {

        if (OnQualitySettingsChanged != null)
        {
            OnQualitySettingsChanged(this, new QualitySettingsChangedEventArgs(preset.ToString()));
        }
    }

    private void Start()
    {
        QualitySettingsManager.Instance.qualityPresetChanged += OnQualitySettingsChangedHandler;
    }

    /// <summary>
    /// Unsubscribing stops the singleton's event from still calling this component after it is
    /// destroyed.
    /// </summary>
    private void OnDestroy()
    {
        QualitySettingsManager.Instance.qualityPresetChanged -= OnQualitySettingsChangedHandler;
    }

}
