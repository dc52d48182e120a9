/*
 * Branches a graph on whether the injected ClientFSM reports the individual usage 3D launcher,
 * firing IndividualUsageLauncher3D or Other. One branch is chosen per In call, and nothing fires
 * when that output has no handler.
 */
using UnityEngine;
using System;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;

[NodePath("Actions/PAK")]
[FriendlyName("IsIndividualUsageLauncher3D", "")]
public class uScriptAct_IsIndividualUsageLauncher3D : uScriptLogicInject
{
    [Inject] private readonly ClientFSM clientFSM;

    public event EventHandler IndividualUsageLauncher3D;
    public event EventHandler Other;

    public bool Out { get { return true; } }

    public void In()
    {
        if (clientFSM.IsIndividualUsageLauncher3D)
        {
            if (IndividualUsageLauncher3D != null) IndividualUsageLauncher3D(this, EventArgs.Empty);
        }
        else
        {
            if (Other != null) Other(this, EventArgs.Empty);
        }
    }
}
