using UnityEngine;

[NodePath("Actions/Launcher")]
[FriendlyName("Add Asset Bundle With Tag", "")]
public class uScriptAct_AddAssetBundleWithTag : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// Keeps the bundle under the tag, until the bundles of that tag are unloaded.
    /// </summary>
    public void In(string tag, AssetBundle bundle)
    {
        LoadAssetBundleManager.Instance.AddAssetBundleWithTag(tag, bundle);
    }
}
