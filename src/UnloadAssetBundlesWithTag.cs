/*
 * On start, asks the asset bundle manager to unload the bundles that carry the configured tag.
 */
using UnityEngine;

public class UnloadAssetBundlesWithTag : MonoBehaviour {

	public string tag = "muarlauncher";

	// Use this for initialization
	void Start () {
		LoadAssetBundleManager.Instance.UnloadAssetBundlesWithTag (tag);
	}

}
