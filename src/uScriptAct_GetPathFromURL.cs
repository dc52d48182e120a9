/*
 * Maps a URL to a local path in the persistent data folder using only its last segment, so a URL
 * ending in bundles/ui.unity3d yields persistentDataPath/ui.unity3d.
 */
using UnityEngine;
using Daltalia.IO;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Get Path from URL")] 
public class uScriptAct_GetPathFromURL : uScriptLogic
{
	public bool Out
	{
		get { return true;}
	}
		
	public void In(string url, out string path)
	{
		path = PathAssetBundle(url);
	}

	public static string PathAssetBundle(string url)
	{
		string assetBundlePath = Application.persistentDataPath + "/" + System.IO.Path.GetFileName(url);	
		return(assetBundlePath);
	}
}
