using System;
using Daltalia.IO;

[NodePath("Actions/Launcher")]
[FriendlyName("Is Exist Asset Bundle", "")]
public class uScriptAct_IsExistAssetBundle : uScriptLogic
{
    public event System.Action<object, EventArgs> IsExist;

    public event System.Action<object, EventArgs> IsMissing;

    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// Raises IsExist when the bundle's file is there, else IsMissing.
    /// </summary>
    public void In(string path)
    {
        var handler = File.Exists(path) ? IsExist : IsMissing;
        if (handler != null)
        {
            handler(this, EventArgs.Empty);
        }
    }
}
