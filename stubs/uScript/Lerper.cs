// Stand-in for uScript's interpolation timer, uScript_Lerper, which the Interpolate nodes share.
using UnityEngine;

/// <summary>
/// Times one interpolation over the engine's clock: begun, stopped, resumed, and driven once a frame.
/// </summary>
public class uScript_Lerper
{
    public enum LoopType
    {
        none
    }

    float startTime;
    float duration;
    float elapsed;
    bool smooth;
    bool running;

    internal bool Started { get; private set; }

    internal bool Stopped { get; private set; }

    internal bool Interpolating { get; private set; }

    internal bool Finished { get; private set; }

    internal void Begin(float time, bool smooth)
    {
        duration = time;
        this.smooth = smooth;
        elapsed = 0f;
        Resume();
        Started = true;
    }

    internal void Stop()
    {
        if (running)
        {
            elapsed = Time.time - startTime;
        }
        running = false;
        Interpolating = false;
        Finished = false;
        Stopped = true;
    }

    internal void Resume()
    {
        startTime = Time.time - elapsed;
        running = true;
        Started = false;
        Stopped = false;
        Interpolating = false;
        Finished = false;
    }

    /// <summary>
    /// One frame: gives the fraction done (eased when smooth) and returns true while running, and on the
    /// frame it finishes; then false.
    /// </summary>
    internal bool Drive(out float t)
    {
        Started = false;
        Stopped = false;
        t = duration > 0f ? Mathf.Clamp01((Time.time - startTime) / duration) : 1f;
        if (!running)
        {
            Interpolating = false;
            Finished = false;
            return false;
        }
        // The last frame both interpolates, to the end value, and finishes: graphs take the value
        // from Interpolating only.
        Finished = t >= 1f;
        Interpolating = true;
        running = !Finished;
        if (smooth)
        {
            t = t * t * (3f - 2f * t);
        }
        return true;
    }
}
