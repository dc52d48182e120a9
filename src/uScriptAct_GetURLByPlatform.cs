using UnityEngine;

[NodePath("Actions/Launcher")]
[FriendlyName("Get URL by Platform")]
public class uScriptAct_GetURLByPlatform : uScriptLogic
{
	public bool Out
	{
		get { return true;}
	}

	/// <summary>
	/// Gives the URL of the platform the program runs on: iOS, Android, or else the standalone one.
	/// </summary>
	public void In(string urlIOS, string urlAndroid, string urlStandalone, out string url)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			url = urlIOS;
		}
		else if (Application.platform == RuntimePlatform.Android)
		{
			url = urlAndroid;
		}
		else
		{
			url = urlStandalone;
		}
	}
}
