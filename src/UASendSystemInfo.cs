/*
 * Sends one SystemInfo analytics event describing the device, the current language and the quality
 * settings, then removes itself. The work happens in the first LateUpdate, so the report is built
 * after every Start and Update of that frame.
 */
using UnityEngine;
using UnityEngine.Cloud.Analytics;

using Daltalia.DependencyInjection;
using Daltalia.Localization;

using System;
using System.Collections;
using System.Collections.Generic;

public class UASendSystemInfo : MonoBehaviourInject
{
    [Inject]
    readonly Localization localization;

    private bool send;

	void LateUpdate () 
    {
        if (!send)
        {
            SendSystemInfo();
            send = true;
            // DestroyImmediate removes this component in the same frame, so LateUpdate does not
            // run again; the send flag also guards against a second call.
            DestroyImmediate(this);
        }
	}

    void SendSystemInfo()
    {
        try 
        {
            string eventName = "SystemInfo";
            IDictionary<string, object> objectValues = new Dictionary<string, object>()
            {
                { "operatingSystem", SystemInfo.operatingSystem },
                { "Language", localization.CurrentLanguage.name},
                { "QualityLevel", QualitySettingsManager.Instance.CurrentPresetName},
                { "QualitySettings.GetQualityLevel", QualitySettings.names[QualitySettings.GetQualityLevel()]},
                { "deviceModel", SystemInfo.deviceModel },
                { "graphicsDeviceName", SystemInfo.graphicsDeviceName },
                { "TotalMemory", SystemInfo.systemMemorySize },
                { "FreeMemory", MemoryParams.FreeMemory },
                { "graphicsMemorySize", SystemInfo.graphicsMemorySize },
                { "processorType", SystemInfo.processorType },
            };
            UASendEvent.SendEvent(eventName, objectValues);
        }
        catch(Exception exception)
        {
            Debug.LogException(exception);
        }
    }
}
