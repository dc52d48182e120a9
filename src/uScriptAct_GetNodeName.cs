/*
 * Passes the injected ClientFSM's client name to a graph through an out parameter; Out is always
 * true.
 */
using UnityEngine;
using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.ApplicationStates;

[NodePath("Actions/PAK")]
[FriendlyName("Get Node Name", "")]
public class uScriptAct_GetNodeName : uScriptLogicInject
{
    [Inject] private readonly ClientFSM applicationFSM;

    public bool Out
    {
        get { return true; }
    }

    public void GetNodeName(out string nodeName)
    {
        nodeName = applicationFSM.ClientName;
    }
}
