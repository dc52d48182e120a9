// Stand-in for Unity Analytics (UnityEngine.Cloud.Analytics), an online service that is not here: events go nowhere.
using System.Collections.Generic;

namespace UnityEngine.Cloud.Analytics
{
    public static class UnityAnalytics
    {
        public static void StartSDK(string appId)
        {
        }

        public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
        }
    }
}
