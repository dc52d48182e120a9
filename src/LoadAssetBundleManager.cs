/*
 * Holds loaded asset bundles in one shared instance, made on first use: an untagged list, and a
 * list for each tag. Each group is unloaded with Unload(false), then forgotten.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the asset bundles loaded as managed, and those added under a tag, so that they can be
/// unloaded together later.
/// </summary>
public class LoadAssetBundleManager
{
    private static LoadAssetBundleManager instance;

    private readonly List<AssetBundle> savedAssetBundles = new List<AssetBundle>();

    private readonly Dictionary<string, List<AssetBundle>> taggedAssetBundles = new Dictionary<string, List<AssetBundle>>();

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
            // Unload(false) frees the bundle's own data, but objects already loaded from it stay
            // alive.
            assetBundle.Unload(false);
        }
        // Clearing after the loop keeps bundles that are already unloaded from being unloaded
        // again on the next call.
        savedAssetBundles.Clear();
    }

    public void AddAssetBundleWithTag(string tag, AssetBundle assetBundle)
    {
        if (!taggedAssetBundles.ContainsKey(tag))
        {
            taggedAssetBundles[tag] = new List<AssetBundle>();
        }
        taggedAssetBundles[tag].Add(assetBundle);
    }

    public void UnloadAssetBundlesWithTag(string tag)
    {
        // An unknown tag does nothing. Removing the key lets a later add under that tag start a
        // new list.
        if (taggedAssetBundles.ContainsKey(tag))
        {
            foreach (var assetBundle in taggedAssetBundles[tag])
            {
                assetBundle.Unload(false);
            }
            taggedAssetBundles.Remove(tag);
        }
    }
}
