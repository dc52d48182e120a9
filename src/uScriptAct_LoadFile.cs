using System;
using Daltalia.Launcher;
using UnityEngine;

using Path = Daltalia.IO.Path;
using File = Daltalia.IO.File;
using Directory = Daltalia.IO.Directory;

[NodePath("Actions/Launcher")]
[FriendlyName("Load File", "")]
public class uScriptAct_LoadFile : uScriptLogic
{
    private WWWLoader loader;
    private string path;

    public event System.Action<object, EventArgs> Progress;

    public event System.Action<object, EventArgs> Complete;

    public event System.Action<object, EventArgs> Error;

    /// <summary>
    /// Downloads url into ($temppath)/rallaza_temp/&lt;folder of path&gt;/&lt;file&gt;, checked against md5Sum
    /// when it is given, and moves it to path when it is complete. A download of url already running
    /// is followed instead. With checkURL an unreachable url is an error at once.
    /// </summary>
    public void Load(string url, string path, bool checkURL, bool getDateFromServer, string md5Sum, out float progress)
    {
        progress = 0;
        this.path = path;
        loader = null;
        if (checkURL && !uScriptAct_GetRemoteFileMD5.IsURLValid(url))
        {
            return;
        }
        loader = WWWLoadManager.Instance.GetLoader(url);
        if (loader == null)
        {
            loader = WWWLoadManager.Instance.CreateLoader(url);
            loader.url = url;
            loader.file = Path.ConvertPath(Path.TempPathFolder + "/rallaza_temp/" + Path.GetFileName(Path.GetDirectoryName(path)) + "/" + Path.GetFileName(path));
            loader.md5 = md5Sum;
            loader.getDateFromServer = getDateFromServer;
        }
        WWWLoadManager.Instance.Download(loader);
    }

    /// <summary>
    /// Polled every frame while it returns true: it raises Progress while the download runs, then
    /// Complete once the file is in place, or Error.
    /// </summary>
    [Driven]
    public bool UpdateProgress(out float progress)
    {
        progress = loader == null ? 0 : loader.progress;
        if (loader != null && !loader.isDone && !loader.isError)
        {
            Raise(Progress);
            return true;
        }
        if (loader == null || loader.isError || !MoveInPlace())
        {
            Raise(Error);
            return false;
        }
        Raise(Progress);
        Raise(Complete);
        return false;
    }

    private bool MoveInPlace()
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            if (File.Exists(path))
                File.Delete(path);
            File.Move(loader.file, path);
            return true;
        }
        catch (Exception exc)
        {
            Debug.LogError(exc.Message);
            return false;
        }
    }

    private void Raise(System.Action<object, EventArgs> handler)
    {
        if (handler != null)
        {
            handler(this, EventArgs.Empty);
        }
    }
}
