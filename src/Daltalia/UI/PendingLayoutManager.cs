using System;
using System.Collections;
using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.UI
{
    /// <summary>
    /// Runs a request at the end of the frame, once the layout of the frame is done.
    /// </summary>
    public static class PendingLayoutManager
    {
        public static void AddRequest(Action request)
        {
            RootContext.GetContainer().Resolve<UpdateManager>().CoroutineStart(RunAtEndOfFrame(request));
        }

        private static IEnumerator RunAtEndOfFrame(Action request)
        {
            yield return new WaitForEndOfFrame();
            request();
        }
    }
}
