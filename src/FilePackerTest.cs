/*
 * Synchronously unpacks a fixed container file into a fixed folder on Start, blocking until done,
 * and logs the elapsed seconds.
 */
using UnityEngine;
using Daltalia.Launcher;

public class FilePackerTest : MonoBehaviour {
	private string srcFile = "f:/rallaza/svn/RallazaLauncherWeb/AssetBundles/sample/pc/data.bin";
	private string destFolder = "f:/rallaza/svn/RallazaLauncherWeb/AssetBundles/sample/pc/test";

	// Use this for initialization
	void Start () {
		System.DateTime time = System.DateTime.Now;
		FilePacker.UnPackAll (srcFile, destFolder);

		Debug.Log (string.Format ("Unpack OK time={0}", System.DateTime.Now.Subtract(time).TotalSeconds));
	}
}
