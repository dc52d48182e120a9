/*
 * Drives a frameless Chromium browser. It starts the process when none is running, waits for the
 * window to appear and then places it. Later address changes go to a local HTTP endpoint instead
 * of relaunching the browser. A per-frame callback polls for the window by title; once it is
 * found, the callback waits about one second, shows or hides the window by activation state, and
 * unregisters. Killing matches by process name.
 */
using System;
using System.Diagnostics;
using Daltalia.DependencyInjection;
using Daltalia;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

namespace Daltalia.QuavaRel.Client
{
    public class BrowserIntegrationChrome : BrowserIntegrationBase
    {
        /// <summary>
        /// Provides the per-frame callback registration and the coroutine runner.
        /// </summary>
        [Inject]
        private readonly UpdateManager updateManager;

        protected override string SettingsFileName { get { return "($persistent)/PAK/ChromeSettings.json"; } }

        /// <summary>
        /// Overrides only the setter, with the same logic as the base; the inherited getter still
        /// returns webAddr.
        /// </summary>
        public override string WebAddr 
        { 
            set 
            {
                webAddr = value;

                if (activate)
                {
                    // manual refresh url
                    RefreshBrowser();
                }
            }
        }

        /// <summary>
        /// Uses the browser path from client settings when one is set, else the bundled executable;
        /// expects ClientSettings.Instance to be non-null.
        /// </summary>
        protected override BrowserSettings DefaultBrowserSettings
        {
            get
            {
              ClientSettings clientSettings = ClientSettings.Instance;

              return new BrowserSettings()
                  {
                      fileName = String.IsNullOrEmpty(clientSettings.browserPath) ? "($streamingassets)/ChromiumBrowser/Frameless Window.exe" : clientSettings.browserPath,
                      arguments = string.Empty,
                      className = "Chrome_RenderWidgetHostHWND",
                      windowName = "Frameless Window",
                      size = new BrowserRect(0f, 0f, (1920f), (993f))
                  };
            }
        }

        /// <summary>
        /// Hides the taskbar, then resends the current address even if it is unchanged; nothing is
        /// sent while no process is running.
        /// </summary>
        public override void ForceRefreshUri()
        {
            Taskbar.Hide();
            ChangeURL(true);
        }

        /// <summary>
        /// A missing or exited process is relaunched with the address as an argument; a live one is
        /// shown and sent the address.
        /// </summary>
        protected override void RefreshBrowser()
        {
            if (processBrowser == null || processBrowser.HasExited)
                StartBrowser();
            else
            {
                ShowBrowser();
                ChangeURL();
            }
        }

        protected override void KillProcess()
        {
            KillProcessAlternative();
        }

        /// <summary>
        /// Ends every process with the executable's name, not just processBrowser. Example:
        /// ".../Frameless Window.exe" gives the name "Frameless Window".
        /// </summary>
        private void KillProcessAlternative()
        {
            // process to close
            string fileName = IO.Path.ConvertPath(settings.fileName);
      string processName = IO.Path.GetFileNameWithoutExtension(fileName);
            // get processes from process name
            Process[] processes = Process.GetProcessesByName(processName);

            foreach (Process process in processes)
            {
                // if the process is not finished
                // close it
                if (!process.HasExited)
                {
                    process.Kill();
                }
            }

        }

        /// <summary>
        /// Refuses while the process is alive. After a start it subscribes OnUpdate, and the flag
        /// keeps it from subscribing twice.
        /// </summary>
        private void StartBrowser()
        {
            if (processBrowser != null && !processBrowser.HasExited)
            {
                UnityEngine.Debug.LogError("Browser already opened!");
                return;
            }

            StartProcess();

            if (!updateManagerSubscribed)
            {
                updateManager.UpdateAdd(OnUpdate);
                updateManagerSubscribed = true;
            }
        }

        /// <summary>
        /// Seconds left before the window is placed; 0 means the callback is still searching for
        /// the window.
        /// </summary>
        private float pendingShowBrowser = 0f;

        private bool updateManagerSubscribed = false;

        /// <summary>
        /// While the countdown is 0, each frame searches for the window by title and overwrites
        /// hwnd. Finding it starts a one-second countdown. At 60 fps that runs about 60 frames;
        /// then the callback unsubscribes and shows the window if active, or hides it otherwise.
        /// </summary>
        private void OnUpdate()
        {
            if (pendingShowBrowser > 0)
            {
                pendingShowBrowser -= Time.deltaTime;
                if (pendingShowBrowser <= 0)
                {
                    if (updateManagerSubscribed)
                    {
                        updateManager.UpdateRemove(OnUpdate);
                        updateManagerSubscribed = false;
                    }

                    if (activate)
                    {
                        ShowBrowser();
                    }
                    else
                    {
                        HideBrowser();
                    }
                    pendingShowBrowser = 0f;
                }
            }
            else
            {
                hwnd = WinApiExt.FindWindowsWithText(settings.windowName);
                if (hwnd != IntPtr.Zero)
                {
                    pendingShowBrowser = 1f;
                }
            }
        }

        /// <summary>
        /// Sends only when the address differs from the last one sent, or when forced.
        /// uriBrowserStarted is updated before the request starts, so a second call with the same
        /// address sends nothing.
        /// </summary>
        private void ChangeURL(bool forced = false)
        {
            if (processBrowser == null || processBrowser.HasExited)
                return;


          string newUri = WebAddr;

            if (uriBrowserStarted != WebAddr || forced)
            {
                uriBrowserStarted = newUri;
                // The address is URL-escaped and sent as the q parameter of a request to port 7000
                // on localhost, run as a coroutine.
                updateManager.CoroutineStart(Request("http://localhost:7000?q=" + WWW.EscapeURL(WebAddr)));
            }
        }

        /// <summary>
        /// Waits for the response and only logs an error; the address was already recorded, so a
        /// failed send is repeated only when forced.
        /// </summary>
        private IEnumerator Request(string url)
        {
          WWW www = new WWW(url);
          yield return www;

          if(!string.IsNullOrEmpty(www.error))
            UnityEngine.Debug.Log("Error: " + www.error);
        }

    }

}
