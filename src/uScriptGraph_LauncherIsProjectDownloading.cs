/*
 * Asks the injected InstallManager whether an install for the data package URL is running, and
 * raises IsDownloading or IsNotDownloading to match.
 */
using System;
using Daltalia.DependencyInjection;
using Daltalia.Launcher;

/// <summary>
/// Launcher graph that tells whether the package of a project is being installed.
/// </summary>
[FriendlyName("Launcher.IsProjectDownloading", "")]
[NodePath("Graphs")]
public class uScriptGraph_LauncherIsProjectDownloading : uScriptLogicInject
{
    public class LogicEventArgs : EventArgs
    {
    }

    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    public event uScriptEventHandler IsNotDownloading;
    public event uScriptEventHandler IsDownloading;

    /// <summary>
    /// Marked [Inject] and never assigned in this class. In dereferences it, so it must be set
    /// before In runs.
    /// </summary>
    [Inject] private readonly InstallManager installManager;

    public void Awake()
    {
    }

    public void Start()
    {
    }

    public void OnEnable()
    {
    }

    public void OnDisable()
    {
    }

    public void Update()
    {
    }

    public void OnDestroy()
    {
    }

    public void In(string DaataZipURL)
    {
        // The answer is read once per In call; nothing follows the install afterwards.
        Raise(installManager.IsInstalling(DaataZipURL) ? IsDownloading : IsNotDownloading);
    }

    private void Raise(uScriptEventHandler handler)
    {
        if (handler != null)
        {
            handler(this, new LogicEventArgs());
        }
    }
}
