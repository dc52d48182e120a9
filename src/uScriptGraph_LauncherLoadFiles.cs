/*
 * Drives one uScriptAct_InstallFiles node: Load starts it and arms polling, and Update calls its
 * UpdateProgress each frame until it returns false. Awake forwards its Progress, Complete and
 * Error as this graph's events, carrying the last progress value, so Awake must run before Load or
 * those events are lost.
 */
using System;

/// <summary>
/// Launcher graph that installs a project's data package (download, unpack, record its eTag) with an
/// Install Files node, and reports the install's progress and end.
/// </summary>
[FriendlyName("Launcher.LoadFiles", "")]
[NodePath("Graphs")]
public class uScriptGraph_LauncherLoadFiles : uScriptLogic
{
    public class LogicEventArgs : EventArgs
    {
        public float Progress;
    }

    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    public event uScriptEventHandler OnComplete;
    public event uScriptEventHandler OnError;
    public event uScriptEventHandler OnProgress;

    private uScriptAct_InstallFiles logic_uScriptAct_InstallFiles = new uScriptAct_InstallFiles();
    private float logic_uScriptAct_InstallFiles_progress;
    /// <summary>
    /// True while the inner node still wants polling; Load sets it, and the return of
    /// UpdateProgress clears it.
    /// </summary>
    private bool logic_uScriptAct_InstallFiles_UpdateProgress;

    public override void SetParent(UnityEngine.GameObject g)
    {
        logic_uScriptAct_InstallFiles.SetParent(g);
    }

    public void Awake()
    {
        logic_uScriptAct_InstallFiles.Progress += (o, e) => Raise(OnProgress);
        logic_uScriptAct_InstallFiles.Complete += (o, e) => Raise(OnComplete);
        logic_uScriptAct_InstallFiles.Error += (o, e) => Raise(OnError);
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

    public void OnDestroy()
    {
    }

    public void Update()
    {
        if (logic_uScriptAct_InstallFiles_UpdateProgress)
        {
            // The return value decides whether the next frame polls again, and the out progress is
            // kept for Raise.
            logic_uScriptAct_InstallFiles_UpdateProgress = logic_uScriptAct_InstallFiles.UpdateProgress(out logic_uScriptAct_InstallFiles_progress);
        }
    }

    /// <summary>
    /// Starts installing the package of DataZipURL into ProjectDirectory.
    /// </summary>
    public void Load(string DataZipURL, string DistrDescFile, string ProjectDirectory, string DataFileName, string RemoteMD5Sum, string DataZipFile, out float Progress)
    {
        // The inner In takes the arguments in another order: URL, zip file, project directory,
        // descriptor file, data file name, MD5 sum.
        logic_uScriptAct_InstallFiles.In(DataZipURL, DataZipFile, ProjectDirectory, DistrDescFile, DataFileName, RemoteMD5Sum, out logic_uScriptAct_InstallFiles_progress);
        logic_uScriptAct_InstallFiles_UpdateProgress = true;
        Progress = logic_uScriptAct_InstallFiles_progress;
    }

    /// <summary>
    /// Follows the install of DataZipURL that is running already.
    /// </summary>
    public void Loading(string DataZipURL, string DistrDescFile, string ProjectDirectory, string DataFileName, string RemoteMD5Sum, string DataZipFile, out float Progress)
    {
        // Identical to Load, so any difference between following and starting an install is left
        // to the inner node's In.
        Load(DataZipURL, DistrDescFile, ProjectDirectory, DataFileName, RemoteMD5Sum, DataZipFile, out Progress);
    }

    private void Raise(uScriptEventHandler handler)
    {
        if (handler != null)
        {
            // Progress is read when the event is raised, so it holds whatever the inner node last
            // wrote into the field.
            handler(this, new LogicEventArgs { Progress = logic_uScriptAct_InstallFiles_progress });
        }
    }
}
