using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the asset bundles loaded as managed, so that they can be unloaded together later.
/// </summary>
public class LoadAssetBundleManager
{
    private static LoadAssetBundleManager instance;

    private readonly List<AssetBundle> savedAssetBundles = new List<AssetBundle>();

    public static LoadAssetBundleManager Instance
    {
        get { return instance ?? (instance = new LoadAssetBundleManager()); }
    }

    public void SaveAssetBundle(AssetBundle assetBundle)
    {
        savedAssetBundles.Add(assetBundle);
    }

    public void UnloadSavedAssetBundles()
    {
        foreach (var assetBundle in savedAssetBundles)
        {
            assetBundle.Unload(false);
        }
        savedAssetBundles.Clear();
    }
}
