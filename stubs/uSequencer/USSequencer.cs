// Stand-in for uSequencer: USSequencer, a timeline sequence that plays the events (USEventBase) of the objects under it on the engine's clock.
using System;
using UnityEngine;

public class USSequencer : MonoBehaviour
{
    /// <summary>
    /// The sequence's length in seconds: playback finishes when RunningTime reaches it.
    /// </summary>
    public float Duration;

    public event Action PlaybackStarted;
    public event Action PlaybackPaused;
    public event Action PlaybackStopped;
    public event Action PlaybackFinished;

    public bool IsPlaying { get; private set; }

    public float RunningTime { get; private set; }

    /// <summary>
    /// Goes on from where it was paused, the events that last going on too; a finished sequence starts again
    /// from the beginning.
    /// </summary>
    public void Play()
    {
        if (RunningTime >= Duration)
        {
            Rewind();
        }

        if (!IsPlaying)
        {
            foreach (var e in Lasting())
            {
                e.ResumeEvent();
            }
        }

        IsPlaying = true;
        Raise(PlaybackStarted);
    }

    /// <summary>
    /// Holds the running time and the events that last.
    /// </summary>
    public void Pause()
    {
        if (IsPlaying)
        {
            foreach (var e in Lasting())
            {
                e.PauseEvent();
            }
        }

        IsPlaying = false;
        Raise(PlaybackPaused);
    }

    /// <summary>
    /// Stops the events that have fired and not ended, and goes back to the beginning.
    /// </summary>
    public void Stop()
    {
        foreach (var e in Lasting())
        {
            e.StopEvent();
        }

        Rewind();
        IsPlaying = false;
        Raise(PlaybackStopped);
    }

    /// <summary>
    /// While playing: an event fires when the running time reaches its FireTime, is processed with the
    /// time into it each frame until its Duration has passed, then ends.
    /// </summary>
    void Update()
    {
        if (!IsPlaying)
        {
            return;
        }

        RunningTime = Mathf.Min(RunningTime + Time.deltaTime, Duration);
        foreach (var e in GetComponentsInChildren<USEventBase>())
        {
            if (!e.fired && RunningTime >= e.FireTime)
            {
                e.fired = true;
                e.FireEvent();
            }

            if (e.fired && !e.ended)
            {
                if (RunningTime < e.FireTime + e.Duration)
                {
                    e.ProcessEvent(RunningTime - e.FireTime);
                }
                else
                {
                    e.ended = true;
                    e.EndEvent();
                }
            }
        }

        if (RunningTime >= Duration)
        {
            IsPlaying = false;
            Raise(PlaybackFinished);
        }
    }

    /// <summary>
    /// The events that have fired and not ended.
    /// </summary>
    USEventBase[] Lasting()
    {
        return Array.FindAll(GetComponentsInChildren<USEventBase>(), e => e.fired && !e.ended);
    }

    void Rewind()
    {
        RunningTime = 0f;
        foreach (var e in GetComponentsInChildren<USEventBase>())
        {
            e.fired = e.ended = false;
        }
    }

    static void Raise(Action handler)
    {
        if (handler != null)
        {
            handler();
        }
    }
}
