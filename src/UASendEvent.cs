/*
 * Sends Unity Analytics custom events built from name/value pairs set in the inspector. They are
 * sent either when a chosen pointer or UI event reaches the object or when called directly. A
 * static overload lets other code send any parameter dictionary once UnityAnalyticsIntegration has
 * started the SDK.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Cloud.Analytics;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UASendEvent : MonoBehaviour
{
    [Serializable]
    public class UAEvent
    {
        public string name;
        public string value;
    }
    public UAEvent[] eventValues;

    public bool autoTrigger = true;
    public EventTriggerType eventTriggerType = EventTriggerType.PointerClick;
    public string eventName = "UserAction";

    void Start()
    {
        // When autoTrigger is on, a listener is registered under eventTriggerType on the object's
        // EventTrigger, and that component is added if absent. Each matching event then calls
        // SendEvent.
        if (autoTrigger == true)
        {
            UnityAction<BaseEventData> callback = new UnityAction<BaseEventData>((eventData) => { OnTriggerEvent(); });
            EventTrigger.TriggerEvent triggerEvent = new EventTrigger.TriggerEvent();
            EventTrigger.Entry entry = new EventTrigger.Entry();

            triggerEvent.AddListener(callback);
            entry.eventID = eventTriggerType;
            entry.callback = triggerEvent;
            EventTrigger eventTrigger = GetComponent<EventTrigger>();
            if (eventTrigger == null)
                eventTrigger = gameObject.AddComponent<EventTrigger>();
            if (eventTrigger.delegates == null)
                eventTrigger.delegates = new List<EventTrigger.Entry>();
            eventTrigger.delegates.Add(entry);
        }
    }

    void OnTriggerEvent()
    {
        SendEvent();
    }

    public void SendEvent()
    {
        Dictionary<string, object> objectValues = new Dictionary<string, object>();
        foreach (UAEvent e in eventValues)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so every entry in
            // eventValues needs a distinct name.
            objectValues.Add(e.name, e.value);
        }
        UnityAnalytics.CustomEvent(eventName, objectValues);
    }

    public void SendEvent(bool value)
    {
        Dictionary<string, object> objectValues = new Dictionary<string, object>();
        foreach (UAEvent e in eventValues)
        {
            // Every configured name gets the same "On" or "Off" string, and the stored values are
            // ignored.
            objectValues.Add(e.name, value ? "On" : "Off");
        }
        UnityAnalytics.CustomEvent(eventName, objectValues);
    }

    public static void SendEvent(string eventName, IDictionary<string, object> param)
    {
        // Only this overload checks Initialized; calls are dropped with a log message until
        // UnityAnalyticsIntegration.Start has run.
        if (UnityAnalyticsIntegration.Initialized == false)
        {
            Debug.Log("UnityAnalyticsIntegration not initialized!");
            return;
        }

        UnityAnalytics.CustomEvent(eventName, param);
    }
}
