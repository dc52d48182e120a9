/*
 * Branches a graph on connection status. Standalone mode fires IsStandalone; otherwise the
 * injected ClientFSM's IsConnected flag picks Connected or NotConnected.
 */
using UnityEngine;
using System;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;
using Daltalia.QuavaRel.Client;

[FriendlyName("IsConnected", "")]
[NodePath("Actions/PAK")]
public class uScriptAct_IsConnected : uScriptLogicInject
{
    [Inject] private readonly ClientFSM clientFSM;

    public event EventHandler IsStandalone;
    public event EventHandler Connected;
    public event EventHandler NotConnected;

    public bool Out { get { return true; } }

    public void In()
    {
        // Standalone mode is checked first and returns early, so the connection flag is not read
        // and at most one output fires per call.
        if (ClientSettings.Instance.standAloneMode)
        {
            if (IsStandalone != null)
            {
                IsStandalone(this, EventArgs.Empty);
            }
            return;
        }
        if (clientFSM.IsConnected)
        {
            if (Connected != null) Connected(this, EventArgs.Empty);
        }
        else
        {
            if (NotConnected != null) NotConnected(this, EventArgs.Empty);
        }
    }
}
