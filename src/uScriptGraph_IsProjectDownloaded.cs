/*
 * Raises Exist only when files are found at both bundle paths, and Missing otherwise, so one
 * absent bundle counts the whole project as missing.
 */
using System;
using Daltalia.IO;

/// <summary>
/// Launcher graph that tells whether both bundles of a project are on this machine.
/// </summary>
[FriendlyName("IsProjectDownloaded", "")]
[NodePath("Graphs")]
public class uScriptGraph_IsProjectDownloaded : uScriptLogic
{
    /// <summary>
    /// Carries no data; it only gives the graph's events their argument type.
    /// </summary>
    public class LogicEventArgs : EventArgs
    {
    }

    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    public event uScriptEventHandler Missing;
    public event uScriptEventHandler Exist;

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

    public void In(string StartScene_Bundle_File, string MainScene_Bundle_File)
    {
        // && short-circuits, so the main scene file is not checked when the start scene file is
        // absent.
        Raise(File.Exists(StartScene_Bundle_File) && File.Exists(MainScene_Bundle_File) ? Exist : Missing);
    }

    private void Raise(uScriptEventHandler handler)
    {
        if (handler != null)
        {
            handler(this, new LogicEventArgs());
        }
    }
}
