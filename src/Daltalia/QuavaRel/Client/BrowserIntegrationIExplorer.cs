/*
 * Runs an external browser process for the BrowserIntegrationBase flow, with its own settings file
 * path and default launch settings. RefreshBrowser launches a process when uriBrowserStarted is
 * empty and otherwise only shows the existing window. After a launch, OnUpdate is added to the
 * update manager. It polls for a window of the configured class, waits about one second, then
 * shows or hides the window according to activate and unsubscribes. Closing the browser kills
 * processes through taskkill by image name.
 */
namespace Daltalia.QuavaRel.Client
{
	using System;
    using System.Diagnostics;
    using Daltalia.DependencyInjection;
    using Daltalia.IO;
    using UnityEngine;

	public class BrowserIntegrationIExplorer : BrowserIntegrationBase
	{
        [Inject]
        private readonly UpdateManager updateManager; 
        private bool updateManagerSubscribed;
        private float pendingShowBrowser;

        protected override string SettingsFileName
        {
            get
            {
                return "($persistent)/PAK/IExplorerSettings.json";
            }
        }

        protected override BrowserSettings DefaultBrowserSettings
        {
            get
            {
                return new BrowserSettings()
                {
                    fileName = "c:/Program Files (x86)/Internet Explorer/iexplore.exe",
                    arguments = "-k",
                    className = "IEFrame",
                    windowName = string.Empty,
                    size = new BrowserRect(0f, 0f, 1920f, 993f)
                };
            }
        }

        public override string WebAddr
        {
            set
            {
                this.webAddr = value;

                // A different address closes the running browser first. RefreshBrowser below then
                // starts it again or shows it, but only while active.
                if (this.webAddr != this.uriBrowserStarted)
                {
                    CloseBrowser();
                }

                if (activate)
                {
                    RefreshBrowser();
                }
            }
        }

        public override void ForceRefreshUri()
        {
            // The taskbar is hidden on every forced refresh, whether the integration is active or
            // not.
            Taskbar.Hide();

            if (activate)
            {
                CloseBrowser();
                RefreshBrowser();
            }
            else
            {
                CloseBrowser();
            }
        }

        protected override void RefreshBrowser()
        {
            if (string.IsNullOrEmpty(uriBrowserStarted))
            {
                StartBrowser();
            }
            else
            {
                ShowBrowser();
            }
        }

        protected override void KillProcess()
        {
            KillProcessAlternative();
        }

        private void KillProcessAlternative()
        {
            ProcessStartInfo info = new ProcessStartInfo("taskkill.exe");
            info.WindowStyle = ProcessWindowStyle.Hidden;
            info.CreateNoWindow = true;
            info.UseShellExecute = true;

            var path = Daltalia.IO.Path.ConvertPath(settings.fileName);
            // Only the file name of the converted path is passed to /IM, so /F ends every process
            // with that image name, not only the one started here; for example, the default path
            // gives /IM "iexplore.exe".
            info.Arguments = "/F /IM \"" + Daltalia.IO.Path.GetFileName(path) + "\"";
            Process proc = Process.Start(info);
            // Waits at most 1000 ms for taskkill, then carries on whether or not it has finished.
            proc.WaitForExit(1000);
        }

        private void StartBrowser()
        {
            if (!string.IsNullOrEmpty(uriBrowserStarted))
            {
                return;
            }
            
            StartProcess();

            // The flag keeps OnUpdate from being added twice when StartBrowser runs again.
            if (!this.updateManagerSubscribed)
            {
                this.updateManager.UpdateAdd(OnUpdate);
                this.updateManagerSubscribed = true;
            }
        }

        private void OnUpdate()
        {
            // There are two phases. While pendingShowBrowser is zero, each frame searches for the
            // window. Once the window is found, the value counts down one second of frame time,
            // which is about 60 frames at 60 fps.
            if (this.pendingShowBrowser > 0f)
            {
                this.pendingShowBrowser -= Time.deltaTime;
                if (this.pendingShowBrowser <= 0f)
                {
                    if (this.updateManagerSubscribed)
                    {
                        this.updateManager.UpdateRemove(this.OnUpdate);
                        this.updateManagerSubscribed = false;
                    }

                    if (activate)
                    {
                        ShowBrowser();
                    }
                    else
                    {
                        HideBrowser();
                    }
                    // Resetting to zero makes the next subscription begin with the window search
                    // again.
                    this.pendingShowBrowser = 0f;
                }
            }
            else
            {
                // The handle is kept in the inherited hwnd field, where the later show and hide
                // steps find it.
                hwnd = WinApiExt.FindWindowsWithClass(settings.className);

                if (hwnd != IntPtr.Zero)
                {
                    this.pendingShowBrowser = 1f;
                }
            }
        }

        private void ChangeURL(bool forced = false)
        {
            string url = this.WebAddr;

            // uriBrowserStarted takes the current address only when it differs or when forced is
            // set.
            if (uriBrowserStarted != WebAddr || forced)
            {
                this.uriBrowserStarted = url;
            }
        }
	}
}
