/*
 * Answers whether WWWLoadManager holds a loader for a URL by raising one of two events. Out is
 * always true, so the graph goes on either way.
 */
using System;
using Daltalia.Launcher;

[NodePath("Actions/Launcher")]
[FriendlyName("Is Downloading File", "")]
public class uScriptAct_IsDownloadingFile : uScriptLogic
{
    public event System.Action<object, EventArgs> IsDownloading;

    public event System.Action<object, EventArgs> IsNotDownloading;

    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// Raises IsDownloading while a download of url runs, else IsNotDownloading.
    /// </summary>
    public void In(string url)
    {
        // Only the loader's presence is tested. Its progress and errors are not looked at.
        var handler = WWWLoadManager.Instance.GetLoader(url) != null ? IsDownloading : IsNotDownloading;
        if (handler != null)
        {
            handler(this, EventArgs.Empty);
        }
    }
}
