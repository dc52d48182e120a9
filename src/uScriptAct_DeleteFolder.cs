/*
 * Deletes the folder at the converted path, passing true to Directory.Delete, and does nothing
 * when the folder does not exist.
 */
using Daltalia.IO;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Delete Folder")] 
public class uScriptAct_DeleteFolder : uScriptLogic
{
	public bool Out
	{
		get { return true;}
	}
		
	public void In(string path)
	{
        string deletePath = Path.ConvertPath(path);		
        if(Directory.Exists(deletePath))
        {
            Directory.Delete(deletePath, true);
        }
	}
}
