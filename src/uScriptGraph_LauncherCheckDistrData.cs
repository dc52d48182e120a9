using System;

/// <summary>
/// Launcher graph that compares the eTag recorded for an installed package (DescName in the
/// DistrDescFile descriptor) with the server's.
/// </summary>
[FriendlyName("Launcher.CheckDistrData", "")]
[NodePath("Graphs")]
public class uScriptGraph_LauncherCheckDistrData : uScriptLogic
{
    public class LogicEventArgs : EventArgs
    {
    }

    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    public event uScriptEventHandler IsMissing;
    public event uScriptEventHandler IsDifferent;
    public event uScriptEventHandler IsEquals;

    private uScriptAct_GetDataFromDescXML logic_uScriptAct_GetDataFromDescXML = new uScriptAct_GetDataFromDescXML();

    public override void SetParent(UnityEngine.GameObject g)
    {
        logic_uScriptAct_GetDataFromDescXML.SetParent(g);
    }

    public void Awake()
    {
    }

    public void Start()
    {
    }

    public void OnEnable()
    {
    }

    public void OnDisable()
    {
    }

    public void Update()
    {
    }

    public void OnDestroy()
    {
    }

    /// <summary>
    /// IsMissing when the descriptor or its DescName entry is not there, IsDifferent when the entry's
    /// recorded eTag is not RemoteMD5Sum, else IsEquals.
    /// </summary>
    public void In(string DistrDescFile, string DescName, string RemoteMD5Sum)
    {
        string[] names;
        string[] md5Sums;
        logic_uScriptAct_GetDataFromDescXML.In(DistrDescFile, out names, out md5Sums);
        var index = names == null ? -1 : Array.IndexOf(names, DescName);
        if (index < 0)
        {
            Raise(IsMissing);
        }
        else if (md5Sums[index] != RemoteMD5Sum)
        {
            Raise(IsDifferent);
        }
        else
        {
            Raise(IsEquals);
        }
    }

    private void Raise(uScriptEventHandler handler)
    {
        if (handler != null)
        {
            handler(this, new LogicEventArgs());
        }
    }
}
