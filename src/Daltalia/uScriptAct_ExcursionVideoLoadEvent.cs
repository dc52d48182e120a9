/*
 * Relays the client state machine's video-load notification to graphs as an OnPlayVideo event that
 * carries the file name. The handler is attached in OnEnable and removed in OnDisable, so it
 * forwards only while the component is enabled. OnEnable dereferences the injected ClientFSM, so
 * injection must fill it before then.
 */
using System;
using UnityEngine;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;

namespace Daltalia
{
  [FriendlyName("VideoPlayback LoadEvent")]
  [NodePath("Events/PAK/Excursion/Video")]
  public class uScriptAct_ExcursionVideoLoadEvent : uScriptEventInject
  {
    public class PlayVideoEventArgs : EventArgs
    {
      private readonly string videoFileName;

      public PlayVideoEventArgs(string videoFileName)
      {
        this.videoFileName = videoFileName;
      }
      public string VideoFileName { get { return videoFileName; } }
    }

    public delegate void PlayVideoEventHandler(object sender, PlayVideoEventArgs e);

    public event PlayVideoEventHandler OnPlayVideo;

    [Inject]
    private readonly ClientFSM applicationFSM = null;


    private void OnEnable()
    {
      // Paired with the removal in OnDisable, so a disabled component holds no handler on the
      // shared state machine.
      applicationFSM.OnLoadVideo += OnLoad;
    }

    private void OnDisable()
    {
      applicationFSM.OnLoadVideo -= OnLoad;
    }

    private void OnLoad(string videoFileName)
    {
      // When no graph has subscribed, the load notification is dropped here.
      if(OnPlayVideo != null)
      {
        OnPlayVideo(this, new PlayVideoEventArgs(videoFileName));
      }
    }


  }
}
