/*
 * Asks WWWLoadManager for loaders of the start scene and main scene bundle URLs. It raises
 * IsDownloading when either has one and IsNotDownloading when neither does.
 */
using System;
using Daltalia.Launcher;

/// <summary>
/// Launcher graph that tells whether a bundle of a project is being downloaded.
/// </summary>
[FriendlyName("IsProjectDownloading", "")]
[NodePath("Graphs")]
public class uScriptGraph_IsProjectDownloading : uScriptLogic
{
    public class LogicEventArgs : EventArgs
    {
    }

    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    public event uScriptEventHandler IsDownloading;
    public event uScriptEventHandler IsNotDownloading;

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

    public void In(string StartScene_Bundle_URL, string MainScene_Bundle_URL)
    {
        var loads = WWWLoadManager.Instance;
        // || short-circuits: when the start scene URL has a loader, the main scene URL is not
        // looked up. Only a loader's presence counts, not its state.
        Raise(loads.GetLoader(StartScene_Bundle_URL) != null || loads.GetLoader(MainScene_Bundle_URL) != null ? IsDownloading : IsNotDownloading);
    }

    private void Raise(uScriptEventHandler handler)
    {
        if (handler != null)
        {
            // Each raise passes a new, empty LogicEventArgs.
            handler(this, new LogicEventArgs());
        }
    }
}
