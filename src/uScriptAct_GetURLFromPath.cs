[NodePath("Actions/Launcher")]
[FriendlyName("Get URL from Path")]
public class uScriptAct_GetURLFromPath : uScriptLogic
{
	public bool Out
	{
		get { return true;}
	}

	/// <summary>
	/// The file URL of a local path: "C:/a/b.ab" gives "file:///C:/a/b.ab", "/a/b.ab" gives "file:///a/b.ab".
	/// </summary>
	public void In(string path, out string url)
	{
		url = "file:///" + path.TrimStart('/');
	}
}
