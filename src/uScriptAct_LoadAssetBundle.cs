using System;
using UnityEngine;

[NodePath("Actions/Launcher")]
[FriendlyName("Load Asset Bundle", "")]
public class uScriptAct_LoadAssetBundle : uScriptLogic
{
    private WWW loading;
    private string bundlePath;
    private bool managed;

    public event System.Action<object, EventArgs> Progress;

    public event System.Action<object, EventArgs> Complete;

    public event System.Action<object, EventArgs> Error;

    /// <summary>
    /// Starts loading the bundle from url (an http or a file URL); path is the bundle's file and
    /// names it. A managed bundle is kept by LoadAssetBundleManager. A load already running
    /// ignores further requests.
    /// </summary>
    public void Load(string url, string path, out float progress, out AssetBundle assetBundle, bool managed)
    {
        progress = 0;
        assetBundle = null;
        if (loading != null)
        {
            return;
        }
        this.bundlePath = path;
        this.managed = managed;
        loading = new WWW(url);
    }

    /// <summary>
    /// Polled every frame while it returns true. When the load ends it raises Progress and Complete,
    /// or Error, and returns false.
    /// </summary>
    [Driven]
    public bool UpdateProgress(out float progress, out AssetBundle assetBundle)
    {
        progress = 0;
        assetBundle = null;
        if (loading == null)
        {
            return false;
        }
        if (!loading.isDone)
        {
            return true;
        }

        var www = loading;
        loading = null;
        if (www.error != null)
        {
            Debug.LogError(string.Format("can't load asset bundle [{0}]: {1}", bundlePath, www.error));
            if (Error != null)
            {
                Error(this, EventArgs.Empty);
            }
            return false;
        }

        progress = 1;
        assetBundle = www.assetBundle;
        assetBundle.name = bundlePath;
        if (managed)
        {
            LoadAssetBundleManager.Instance.SaveAssetBundle(assetBundle);
        }
        if (Progress != null)
        {
            Progress(this, EventArgs.Empty);
        }
        if (Complete != null)
        {
            Complete(this, EventArgs.Empty);
        }
        return false;
    }
}
