/*
 * Starts the Unity Analytics SDK on Start, copies its timer into UASendProjectSystemInfo, and sets
 * the Initialized flag that UASendEvent.SendEvent checks.
 */
using UnityEngine;
using UnityEngine.Cloud.Analytics;

public class UnityAnalyticsIntegration : MonoBehaviour
{
    public float projectSendInfoTimer = 45;
    public static bool Initialized = false;

	void Start () 
    {
        UnityAnalytics.StartSDK("YOUR_UNITY_ANALYTICS_PROJECT_ID");

        UASendProjectSystemInfo.projectSendInfoTimer = projectSendInfoTimer;
        Initialized = true;
	}
}
