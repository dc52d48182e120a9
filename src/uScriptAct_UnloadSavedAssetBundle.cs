[NodePath("Actions/Launcher")]
[FriendlyName("Unload Saved Asset Bundle", "")]
public class uScriptAct_UnloadSavedAssetBundle : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// Unloads every bundle that was loaded as managed.
    /// </summary>
    public void In()
    {
        LoadAssetBundleManager.Instance.UnloadSavedAssetBundles();
    }
}
