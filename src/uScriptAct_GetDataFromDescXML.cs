/*
 * Loads a distribution description and splits its file entries into two parallel arrays, names and
 * MD5 sums, in which index i of each array refers to the same entry. A failed load sets both
 * outputs to null and fires IsFailed. Otherwise IsOK fires, even when the description lists no
 * files and both arrays are empty.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Daltalia.IO;

#pragma warning disable 0219

[NodePath("Actions/Launcher")]
[FriendlyName("Get Data from XML Desc")] 
public class uScriptAct_GetDataFromDescXML : uScriptLogic
{
        
    public event System.Action<object, EventArgs> IsOK;
    public event System.Action<object, EventArgs> IsFailed;
        
    public bool Out
    {
        get { return true;}
    }
                        
    public void In(string path, out string[] names, out string[] md5Sum)
    {
        List<string> nameList = new List<string>();
        List<string> md5List = new List<string>();
        DistributiveDesc desc = DistributiveDesc.Load(path);
        if (desc == null)
        {
            names = null;
            md5Sum = null;
            if(IsFailed != null)
            {
                IsFailed(null, null);
            }
            return;
        }
        foreach (DistributiveDesc.FileDesc info in desc.Data)
        {
            nameList.Add(info.name);
            md5List.Add(info.md5);
        }
        names= nameList.ToArray();
        md5Sum= md5List.ToArray();
        if (IsOK != null)
        {
            IsOK(null, null);
        }           
    }
}
