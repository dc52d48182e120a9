/*
 * Relays the injected ClientFSM's stop-video notification as this node's OnStopVideo event. It
 * subscribes to the ClientFSM in OnEnable and unsubscribes in OnDisable.
 */
using UnityEngine;
using System;
using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.ApplicationStates;

[NodePath("Events/PAK/Excursion/Video")]
[FriendlyName("VideoPlayback StopEvent", "")]
public class uScriptAct_ExcursionVideoStopEvent : uScriptEventInject
{
    [Inject] private readonly ClientFSM applicationFSM;

    public event EventHandler OnStopVideo;

    private void OnEnable()
    {
        applicationFSM.OnStopVideo += OnStopVideoImpl;
    }

    private void OnDisable()
    {
        applicationFSM.OnStopVideo -= OnStopVideoImpl;
    }

    private void OnStopVideoImpl()
    {
        // Raising is skipped when no graph handler is attached, because invoking a null event
        // would throw.
        if (OnStopVideo != null)
        {
            OnStopVideo(this, EventArgs.Empty);
        }
    }
}
