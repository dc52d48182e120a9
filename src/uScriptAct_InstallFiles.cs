using System;
using Daltalia.DependencyInjection;
using Daltalia.Launcher;

[NodePath("Actions/Launcher")]
[FriendlyName("Install Files", "")]
public class uScriptAct_InstallFiles : uScriptLogicInject
{
    [Inject] private readonly InstallManager installManager;

    private InstallTaskQueue task;
    private float progress;
    private volatile bool complete;
    private bool succeeded;

    public event System.Action<object, EventArgs> Progress;

    public event System.Action<object, EventArgs> Complete;

    public event System.Action<object, EventArgs> Error;

    /// <summary>
    /// Installs the package at url: downloads it to filePath, unpacks it into directoryPath, records
    /// eTag under infoName in infoFilePath and deletes the package. An install of url already running
    /// is followed instead of starting a second one.
    /// </summary>
    public void In(string url, string filePath, string directoryPath, string infoFilePath, string infoName, string eTag, out float progress)
    {
        progress = 0;
        if (task != null)
        {
            task.OnProgressEvent -= OnProgress;
            task.OnCompleteEvent -= OnComplete;
        }
        this.progress = 0;
        complete = false;
        task = installManager.GetInstallTask(url);
        var start = task == null;
        if (start)
        {
            task = new InstallTaskQueue(url, filePath, directoryPath, infoFilePath, infoName, eTag);
            installManager.AddInstallTask(url, task);
        }
        task.OnProgressEvent += OnProgress;
        task.OnCompleteEvent += OnComplete;
        if (start)
        {
            task.Start();
        }
    }

    /// <summary>
    /// Polled every frame while it returns true: it raises Progress while the install runs (its steps
    /// end on other threads), then Complete or Error.
    /// </summary>
    [Driven]
    public bool UpdateProgress(out float progress)
    {
        progress = this.progress;
        var handler = !complete ? Progress : succeeded ? Complete : Error;
        if (handler != null)
        {
            handler(this, EventArgs.Empty);
        }
        return !complete;
    }

    private void OnProgress(InstallTaskQueue sender, float value)
    {
        progress = value;
    }

    private void OnComplete(InstallTaskQueue sender, bool value)
    {
        succeeded = value;
        complete = true;
    }
}
