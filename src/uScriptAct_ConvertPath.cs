using Daltalia.IO;

[NodePath("Actions/Launcher")]
[FriendlyName("Convert Path")]
public class uScriptAct_ConvertPath : uScriptLogic
{
	public bool Out
	{
		get { return true;}
	}

	/// <summary>
	/// Puts the application folders in place of their placeholders, such as ($persistent).
	/// </summary>
	public void In(string pathIn, out string pathOut)
	{
		pathOut = Path.ConvertPath(pathIn);
	}
}
