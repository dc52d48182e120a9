// Stand-in for uScript's standard Delay node, timed on the engine's clock and frames.
using UnityEngine;

/// <summary>
/// Immediate is set by In at once; AfterDelay once Duration seconds have passed, or with SingleFrame
/// on the next frame. The graph polls DrivenDelay each frame while it returns true.
/// </summary>
public class uScriptAct_Delay : uScriptLogic
{
    float endTime;
    int startFrame;
    bool singleFrame;
    bool running;

    public bool Immediate { get; private set; }

    public bool AfterDelay { get; private set; }

    public bool Stopped { get; private set; }

    public void In(float Duration, bool SingleFrame)
    {
        endTime = Time.time + Duration;
        startFrame = Time.frameCount;
        singleFrame = SingleFrame;
        running = true;
        Immediate = true;
        AfterDelay = false;
        Stopped = false;
    }

    public void Stop(float Duration, bool SingleFrame)
    {
        running = false;
        Immediate = false;
        AfterDelay = false;
        Stopped = true;
    }

    /// <summary>
    /// Returns true while waiting and on the call that sets AfterDelay; false after that.
    /// </summary>
    [Driven]
    public bool DrivenDelay()
    {
        Immediate = false;
        Stopped = false;
        if (!running)
        {
            AfterDelay = false;
            return false;
        }
        AfterDelay = singleFrame ? Time.frameCount > startFrame : Time.time >= endTime;
        running = !AfterDelay;
        return true;
    }
}
