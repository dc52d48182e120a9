/*
 * Looks up the MD5 sum recorded for one file name in a distribution description. A missing
 * description file is logged and fires IsFailed, as does a load that returns null, and md5Sum
 * stays empty on both paths.
 */
using UnityEngine;
using System;
using System.IO;
using Daltalia.IO;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Get MD5 from XML Desc")] 
public class uScriptAct_GetMD5SumFromDescXML : uScriptLogic
{
        
    public event System.Action<object, EventArgs> IsOK;
    public event System.Action<object, EventArgs> IsFailed;
        
    public bool Out
    {
        get { return true;}
    }
                        
    public void In(string path, string name, out string md5Sum)
    {
        md5Sum = string.Empty;
        
		if(!System.IO.File.Exists(path))
		{
			Debug.LogError(String.Format("uScriptAct_GetMD5SumFromDescXML File: {0} is missing", path));
			if(IsFailed != null)
	        {
	            IsFailed(null, null);
	        }
			return;
		}
			
        DistributiveDesc desc = DistributiveDesc.Load(path);
        if (desc == null)
        {
            if(IsFailed != null)
            {
                IsFailed(null, null);
            }
            return;            
        }
        
        // The loop does not stop at a match, so when several entries share the name the last one
        // wins; with no match md5Sum stays empty and IsOK still fires.
        foreach (DistributiveDesc.FileDesc desc2 in desc.Data)
        {
            if (desc2.name == name)
            {
                md5Sum = desc2.md5;
            }
        }
        if (IsOK != null)
        {
            IsOK(null, null);
        }           
    }
}
