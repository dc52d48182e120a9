/*
 * Hashes a file through MD5Hash and branches on the result: a null or empty hash fires IsFailed,
 * and any other value fires IsOK. The md5 output is assigned before the check, so it carries the
 * raw value in both cases.
 */
using System;
using UnityEngine;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Get MD5 from file")] 
public class uScriptAct_GetMD5FromFile : uScriptLogic
{
    public event System.Action<object, EventArgs> IsOK;
    public event System.Action<object, EventArgs> IsFailed; 
    
	public bool Out
	{
		get { return true;}
	}
		
	public void In(string path, out string md5)
	{	    
        md5 = MD5Hash.GetMD5Hash(path);        
        if (string.IsNullOrEmpty(md5))
        {
            if (IsFailed != null)
            {
                IsFailed(null, null);
            }
        }
        else
        {
            if (IsOK != null)
            {
                IsOK(null, null);
            }
        }
    }
}
