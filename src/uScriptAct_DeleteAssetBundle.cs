/*
 * Deletes the file at the converted path when it exists; a missing file is ignored and Out is
 * always true.
 */
using Daltalia.IO;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Delete AssetBundle")] 
public class uScriptAct_DeleteAssetBundle : uScriptLogic
{
	public bool Out
	{
		get { return true;}
	}
		
	public void In(string path)
	{
		string filePath = Path.ConvertPath(path);
		if(System.IO.File.Exists(filePath))
		{
			System.IO.File.Delete(filePath);
		}
	}
}
