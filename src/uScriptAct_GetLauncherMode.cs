/*
 * Reports which of three run modes is active by raising at most one event. The PAK client check is
 * tested before launcher mode, so when both are set only IsPAKClient fires. IsDefault fires only
 * when neither is set.
 */
using System; 
using Daltalia.QuavaRel.Client;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Get Launcher Mode")] 
public class uScriptAct_GetLauncherMode: uScriptLogic
{	
    public event EventHandler IsLauncher;
    public event EventHandler IsDefault;
    public event EventHandler IsPAKClient;
    
	public bool Out
	{
		get { return true;}
	}
	
	public void In()
	{
		if(ClientImplementation.IsActivated == true)
		{
		    if(IsPAKClient != null)
		    {
		        IsPAKClient(this, EventArgs.Empty);
		    }
		}
		else if(LauncherMode.Instance.IsLauncherMode == true)
		{
		    if(IsLauncher != null)
		    {
		        IsLauncher(this, EventArgs.Empty);
		    }
		}
		else
		{
		    if(IsDefault != null)
		    {
		        IsDefault(this, EventArgs.Empty);
		    }
		}
	}
}
