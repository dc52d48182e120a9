using System;

/// <summary>
/// Launcher graph that checks a downloaded bundle against the MD5 sum of the server's descriptor.
/// </summary>
[FriendlyName("CheckFilesMD5", "")]
[NodePath("Graphs")]
public class uScriptGraph_CheckFilesMD5 : uScriptLogic
{
    public class LogicEventArgs : EventArgs
    {
    }

    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    public event uScriptEventHandler Different;
    public event uScriptEventHandler Skiped;
    public event uScriptEventHandler Equal;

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
    /// Skiped when there is no MD5Sum to check against (the descriptor could not be read), else Equal
    /// or Different.
    /// </summary>
    public void In(string MD5Sum, string StartSceneBundleFile)
    {
        if (string.IsNullOrEmpty(MD5Sum))
        {
            Raise(Skiped);
        }
        else
        {
            Raise(MD5Hash.GetMD5Hash(StartSceneBundleFile) == MD5Sum ? Equal : Different);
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
