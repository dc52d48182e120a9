/*
 * Reports a ProjectSystemInfo analytics event when the object starts and another when it is
 * destroyed. The second event adds the FPS average from the required DebugFPSControl and the
 * seconds elapsed since Start. Both sends catch and log any exception thrown while building or
 * sending the event.
 */
using UnityEngine;

using System;
using System.Collections.Generic;

using UnityEngine.EventSystems;
using UnityEngine.Cloud.Analytics;

[RequireComponent(typeof(DebugFPSControl))]
public class UASendProjectSystemInfo : MonoBehaviour
{
    DebugFPSControl fpsControl;
    public string projectName;

	void Start () 
    {
        fpsControl = GetComponent<DebugFPSControl>();
        // Hides the counter's own GUI; only its FPSAverage is read here.
        fpsControl.DrawGUI = false;
        // ProjectLifeTime is Time.time at destroy minus this value; for example, starting at 12.5
        // s and being destroyed at 72.5 s gives 60.
        projectTime = Time.time;
        SendProjectSystemInfoBefore();
	}

    void OnDestroy()
    {
        SendProjectSystemInfoAfter();
    }

    void SendProjectSystemInfoAfter()
    {
        try
        {
            string eventName = "ProjectSystemInfo";
            IDictionary<string, object> objectValues = new Dictionary<string, object>()
            {
                { "ProjectName", projectName },
                { "FPSAverage", Mathf.FloorToInt(fpsControl.FPSAverage) },
                { "ProjectLifeTime", Time.time - projectTime },
            };
            UASendEvent.SendEvent(eventName, objectValues);
        }
        catch(Exception exception)
        {
            Debug.LogException(exception);
        }  
    }

    void SendProjectSystemInfoBefore()
    {
        try
        {
            string eventName = "ProjectSystemInfo";
            IDictionary<string, object> objectValues = new Dictionary<string, object>()
            {
                { "ProjectName", projectName },
                { "FreeMemory", Mathf.FloorToInt(fpsControl.FPSAverage) },
            };
            UASendEvent.SendEvent(eventName, objectValues);
        }
        catch(Exception exception)
        {
            Debug.LogException(exception);
        }   
    }

    float timer;
    public static float projectSendInfoTimer = 30;
    float projectTime;
}
