/*
 * Forwards the client state machine's play notification to graphs as an OnPlayVideo event with no
 * arguments. It listens only between OnEnable and OnDisable.
 */
using System;
using UnityEngine;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;

namespace Daltalia
{
  [FriendlyName("VideoPlayback PlayEvent")]
  [NodePath("Events/PAK/Excursion/Video")]
  public class uScriptAct_ExcursionVideoPlayEvent : uScriptEventInject
  {

    public event EventHandler OnPlayVideo;

    [Inject]
    private readonly ClientFSM applicationFSM = null;


    private void OnEnable()
    {
      applicationFSM.OnPlayVideo += OnPlay;
    }

    private void OnDisable()
    {
      applicationFSM.OnPlayVideo -= OnPlay;
    }

    private void OnPlay()
    {
      // With no subscribers, the notification is dropped.
      if(OnPlayVideo != null)
      {
        OnPlayVideo(this, EventArgs.Empty);
      }
    }


  }
}
