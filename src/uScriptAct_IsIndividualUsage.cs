/*
 * Branches a graph on whether the injected ClientFSM reports individual usage, firing
 * IndividualUsage or Other. Exactly one branch is chosen per In call, and nothing fires when that
 * output has no handler.
 */
using UnityEngine;
using System;
using Daltalia;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;

[FriendlyName("IsIndividualUsage", "")]
[NodePath("Actions/PAK")]
public class uScriptAct_IsIndividualUsage : uScriptLogicInject
{
    [Inject] private readonly ClientFSM clientFSM;

    public event EventHandler IndividualUsage;
    public event EventHandler Other;

    public bool Out { get { return true; } }

    public void In()
    {
        if (clientFSM.IsIndividualUsage)
        {
            if (IndividualUsage != null) IndividualUsage(this, EventArgs.Empty);
        }
        else
        {
            if (Other != null) Other(this, EventArgs.Empty);
        }
    }
}
