/*
 * Graph action that re-exposes the playback events of whichever USSequencer is current.
 * CurrentSequenceChanged moves the four handlers from the previous sequence to the new one. Each
 * handler raises the matching graph event when it has subscribers.
 */
namespace Daltalia
{
  using System;

  using UnityEngine;

  [FriendlyName("uSequencer Events")]
  [NodePath("Actions/Virtual Tour")]
  public class uScript_uSequencerEvents : uScriptLogic
  {
    private USSequencer currentSequence;

    public event Action<object, EventArgs> OnPlaybackFinished;
    public event Action<object, EventArgs> OnPlaybackPaused;
    public event Action<object, EventArgs> OnPlaybackStarted;
    public event Action<object, EventArgs> OnPlaybackStopped;
    public void CurrentSequenceChanged(GameObject sequence)
    {
      var s = sequence.GetComponent<USSequencer>();
      // Detaching first stops the previous sequence from raising events after the switch. On the
      // first call there is nothing to detach.
      if (this.currentSequence != null)
      {
        this.currentSequence.PlaybackFinished -= this.OnPlaybackFinishedHandler;
        this.currentSequence.PlaybackPaused -= this.OnPlaybackPausedHandler;
        this.currentSequence.PlaybackStarted -= this.OnPlaybackStartedHandler;
        this.currentSequence.PlaybackStopped -= this.OnPlaybackStoppedHandler;
      }

      // Passing the same sequence again detaches and then reattaches the handlers, so each stays
      // attached once.
      this.currentSequence = s;

      this.currentSequence.PlaybackFinished += this.OnPlaybackFinishedHandler;
      this.currentSequence.PlaybackPaused += this.OnPlaybackPausedHandler;
      this.currentSequence.PlaybackStarted += this.OnPlaybackStartedHandler;
      this.currentSequence.PlaybackStopped += this.OnPlaybackStoppedHandler;
    }

    /// <summary>
    /// Raised with this node as sender and a fresh EventArgs. The other three handlers follow the
    /// same pattern.
    /// </summary>
    private void OnPlaybackFinishedHandler()
    {
      if (this.OnPlaybackFinished != null)
      {
        this.OnPlaybackFinished(this, new EventArgs());
      }
    }

    private void OnPlaybackPausedHandler()
    {
      if (this.OnPlaybackPaused != null)
      {
        this.OnPlaybackPaused(this, new EventArgs());
      }
    }

    private void OnPlaybackStartedHandler()
    {
      if (this.OnPlaybackStarted != null)
      {
        this.OnPlaybackStarted(this, new EventArgs());
      }
    }

    private void OnPlaybackStoppedHandler()
    {
      if (this.OnPlaybackStopped != null)
      {
        this.OnPlaybackStopped(this, new EventArgs());
      }
    }
  }
}
