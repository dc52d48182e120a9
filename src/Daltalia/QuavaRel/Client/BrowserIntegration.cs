/*
 * Lets the Unity app control an external browser window. BrowserIntegration is the contract.
 * BrowserIntegrationBase loads window and process settings from JSON after injection, falling back
 * to defaults supplied by a subclass. It launches the browser with the current address as an
 * argument and shows or hides the window through Win32 calls. Activate, Deactivate and the WebAddr
 * setter all route through virtual hooks that subclasses fill in. BrowserIntegrationBehaviorBase
 * creates one integration lazily through an injected factory and keeps it in a static field shared
 * by every instance.
 */
using System;
using System.Diagnostics;
using Daltalia.DependencyInjection;
using Daltalia;
using UnityEngine;

namespace Daltalia.QuavaRel.Client
{
    public interface BrowserIntegration
    {
        void Activate();

        void ForceRefreshUri();

        void Deactivate();

        void OnApplicationQuit();

        /// <summary>
        /// Write-only here; the base class adds a getter, but a caller holding only the interface
        /// can't read the address back.
        /// </summary>
        string WebAddr { set; }
    }

    /// <summary>
    /// Keeps the state the subclass hooks read and write: the activation flag, window handle,
    /// running process and the address last sent. The base versions of RefreshBrowser,
    /// ForceRefreshUri and KillProcess do nothing.
    /// </summary>
    public class BrowserIntegrationBase : BrowserIntegration
    {
        /// <summary>
        /// Window placement in screen pixels; each value is truncated to int when passed to the
        /// Win32 calls.
        /// </summary>
        public class BrowserRect
        {
            public float x = 0;
            public float y = 0;
            public float width = 0;
            public float height = 0;

            public BrowserRect() { }

            public BrowserRect(float x, float y, float width, float height)
            {
                this.x = x;
                this.y = y;
                this.width = width;
                this.height = height;
            }
        }

        /// <summary>
        /// fileName may carry a placeholder prefix that StartProcess resolves through
        /// IO.Path.ConvertPath; the Chrome subclass searches for windowName to find the window
        /// handle.
        /// </summary>
        public class BrowserSettings
        {
            public string fileName = "($streamingassets)/ChromiumBrowser/Frameless Window.exe";
            public string arguments = string.Empty;
            public string className = "Chrome_RenderWidgetHostHWND";
            public string windowName = "Frameless Window";
            public BrowserRect size = new BrowserRect(0f, 0f, 1920f, 993f);
        }
        /// <summary>
        /// Set by Activate and cleared by Deactivate; the WebAddr setter refreshes the browser only
        /// while this is true.
        /// </summary>
        protected bool activate = false;
        /// <summary>
        /// Stays zero until a subclass finds the browser window; ShowBrowser and HideBrowser pass
        /// it to Win32 unchecked.
        /// </summary>
        protected IntPtr hwnd = IntPtr.Zero;

        /// <summary>
        /// Address the running process was last pointed at; compared with WebAddr to skip repeat
        /// navigation, and cleared on close.
        /// </summary>
        protected string uriBrowserStarted = string.Empty;

        protected string webAddr = string.Empty;

        /// <summary>
        /// Handle from Process.Start; null before the first start and again after CloseBrowser.
        /// </summary>
        protected Process processBrowser = null;

        /// <summary>
        /// Assigned in AfterInject; every method that reads it assumes injection has already run.
        /// </summary>
        protected BrowserSettings settings;

        /// <summary>
        /// Runs after dependency injection. LoadSettings returns null for a missing or unreadable
        /// file, and the subclass default is then used.
        /// </summary>
        [AfterInject()]
        private void AfterInject()
        {
            settings = LoadSettings(SettingsFileName);
            if (settings == null)
            {
                UnityEngine.Debug.LogWarning(string.Format("Browser settings can't be loaded from [{0}], using default", SettingsFileName));
                settings = DefaultBrowserSettings;
            }
        }

        /// <summary>
        /// Returns null in the base, so a subclass without an override ends up with null settings
        /// whenever loading fails.
        /// </summary>
        protected virtual BrowserSettings DefaultBrowserSettings { get { return null; } }

        /// <summary>
        /// Subclasses override this to name their JSON file.
        /// </summary>
        protected virtual string SettingsFileName { get { return string.Empty; } }

        /// <summary>
        /// Returns null both when the file is absent and when reading or parsing throws; only the
        /// exception case logs an error.
        /// </summary>
        private BrowserSettings LoadSettings(string fileName)
        {
            try
            {
                if (!IO.File.Exists(fileName))
                    return null;

                string str = IO.File.ReadAllText(fileName);
                var data = Json.Deserialize<BrowserSettings>(str);
                return data;
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(string.Format("Fail to load '{0}' data - {1}: {2}", typeof(BrowserSettings).Name, e.GetType().Name, e.Message));
                return null;
            }
        }

        /// <summary>
        /// Serializes the current settings, creating the parent directory first if needed; any
        /// error is logged, not rethrown.
        /// </summary>
        private void SaveSettings(string fileName)
        {
            try
            {
                string str = Json.Serialize<BrowserSettings>(settings, true);

                if (!IO.Directory.Exists(IO.Path.GetDirectoryName(fileName)))
                {
                    IO.Directory.CreateDirectory(IO.Path.GetDirectoryName(fileName));
                }
                IO.File.WriteAllText(fileName, str);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError(string.Format("Fail to save '{0}' data - {1}: {2}", typeof(BrowserSettings).Name, e.GetType().Name, e.Message));
            }
        }

        /// <summary>
        /// Sets the flag before refreshing, so the refresh and any later WebAddr change both see
        /// the active state.
        /// </summary>
        public virtual void Activate()
        {
            activate = true;
            RefreshBrowser();
        }

        protected virtual void RefreshBrowser() { }

        public virtual void ForceRefreshUri() { }

        /// <summary>
        /// Only hides the window; the process keeps running until CloseBrowser ends it.
        /// </summary>
        public virtual void Deactivate()
        {
            activate = false;

            HideBrowser();
        }

        /// <summary>
        /// Makes the window topmost and visible at the configured rect, then MoveWindow applies the
        /// same rect again with repaint enabled.
        /// </summary>
        protected virtual void ShowBrowser()
        {
            WinApi.SetWindowPos(hwnd, WinApi.HWND_TOPMOST, (int)settings.size.x, (int)settings.size.y,
                (int)(settings.size.width), (int)(settings.size.height), WinApi.SWP_SHOWWINDOW);
            WinApi.MoveWindow(hwnd, (int)settings.size.x, (int)settings.size.y,
                (int)(settings.size.width), (int)(settings.size.height), true);
        }

        /// <summary>
        /// Removes topmost and hides the window; with SWP_NOSIZE and SWP_NOMOVE set, the position
        /// and size arguments are ignored.
        /// </summary>
        protected virtual void HideBrowser()
        {
            WinApi.SetWindowPos(hwnd, WinApi.HWND_NOTTOPMOST, (int)settings.size.x, (int)settings.size.y,
                (int)(settings.size.width), (int)(settings.size.height), WinApi.SWP_NOSIZE | WinApi.SWP_NOMOVE | WinApi.SWP_HIDEWINDOW);
        }

        /// <summary>
        /// A set while active refreshes at once; a set while inactive only stores the value, which
        /// the next Activate then uses.
        /// </summary>
        public virtual string WebAddr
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
            get
            {
                return webAddr;
            }
        }

        /// <summary>
        /// Closes any earlier browser first, so a new start replaces the old one. It then resolves
        /// the executable path and starts it hidden, without the shell.
        /// </summary>
        protected virtual void StartProcess()
        {
            CloseBrowser();

            string fileName = IO.Path.ConvertPath(settings.fileName);
      
            ProcessStartInfo startInfo = new ProcessStartInfo(fileName);

            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = false;
      startInfo.Arguments = settings.arguments;
      // The address goes in as one quoted argument, with inner double quotes turned into %22 so
      // they can't end it early. Example: arguments "-x" and address a"b give -x "a%22b".
      if (!string.IsNullOrEmpty(WebAddr))
          startInfo.Arguments += " \"" + WebAddr.Replace("\"", "%22") + "\"";

      processBrowser = Process.Start(startInfo);
            // Records the launch address, so a later ChangeURL with the same address sends
            // nothing.
            uriBrowserStarted = WebAddr;
        }

        /// <summary>
        /// KillProcess is empty in the base, so here only the recorded state is reset; ending the
        /// process is left to subclasses.
        /// </summary>
        protected virtual void CloseBrowser()
        {
            KillProcess();
            uriBrowserStarted = string.Empty;
            processBrowser = null;
        }

        protected virtual void KillProcess()
        {
        }

        /// <summary>
        /// Not virtual; subclasses change shutdown only through KillProcess.
        /// </summary>
        public void OnApplicationQuit()
        {
            CloseBrowser();
        }
    }

    public class BrowserIntegrationBehaviorBase : MonoBehaviourInject
    {
        [Inject]
        private Func<string, BrowserIntegration> browserIntegrationFactory;

        /// <summary>
        /// Per instance, unlike the static browser, so each component that finds no browser calls
        /// the factory once more.
        /// </summary>
        private bool isTryedToCreate = false;

        private static BrowserIntegration browser = null;
        /// <summary>
        /// Each instance tries creation at most once. A failure is logged, and every later read
        /// returns null without retrying.
        /// </summary>
        protected BrowserIntegration Browser
        {
            get
            {
                if (browser == null && !isTryedToCreate)
                {
                    isTryedToCreate = true;

                    var clientSettings = ClientSettings.Instance;
                    if (clientSettings != null)
                    {
                        if (browserIntegrationFactory != null)
                        {
                            // The browser name from client settings selects the implementation; a
                            // null result is only reported by the warning below.
                            browser = browserIntegrationFactory(clientSettings.browser);
                            if (browser != null)
                            {
                                UnityEngine.Debug.Log(
                                    string.Format("Created [{0}] browser integration [{1}]",
                                      browser, clientSettings.browser));
                            }
                        }
                        else
                        {
                            UnityEngine.Debug.LogError("browser factory not avaliable");
                        }
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("Client settings not avaliable");
                    }

                    if (browser == null)
                    {
                        UnityEngine.Debug.LogWarning("Browser not avaliable");
                    }
                }

                return browser;
            }

        }
    }
}
