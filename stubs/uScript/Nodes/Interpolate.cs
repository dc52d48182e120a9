// Stand-in for uScript's standard Interpolate nodes, linear or smoothed, over seconds of the engine's clock.
using UnityEngine;

/// <summary>
/// From startValue to endValue in time seconds; the graph polls Driven each frame while it returns
/// true, and reads Interpolating, then Finished with the exact end value.
/// </summary>
public class uScriptAct_InterpolateFloatLinearSmooth : uScriptLogic
{
    readonly uScript_Lerper lerper = new uScript_Lerper();
    float start;
    float end;
    float current;

    public bool Started
    {
        get { return lerper.Started; }
    }

    public bool Stopped
    {
        get { return lerper.Stopped; }
    }

    public bool Interpolating
    {
        get { return lerper.Interpolating; }
    }

    public bool Finished
    {
        get { return lerper.Finished; }
    }

    public void Begin(float startValue, float endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out float currentValue)
    {
        start = startValue;
        end = endValue;
        current = startValue;
        lerper.Begin(time, smooth);
        currentValue = current;
    }

    public void Stop(float startValue, float endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out float currentValue)
    {
        lerper.Stop();
        currentValue = current;
    }

    public void Resume(float startValue, float endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out float currentValue)
    {
        lerper.Resume();
        currentValue = current;
    }

    [Driven]
    public bool Driven(out float currentValue)
    {
        float t;
        var driven = lerper.Drive(out t);
        if (driven)
        {
            current = lerper.Finished ? end : Mathf.Lerp(start, end, t);
        }
        currentValue = current;
        return driven;
    }
}

/// <summary>
/// The same as uScriptAct_InterpolateFloatLinearSmooth, for colours.
/// </summary>
public class uScriptAct_InterpolateColorLinearSmooth : uScriptLogic
{
    readonly uScript_Lerper lerper = new uScript_Lerper();
    Color start;
    Color end;
    Color current;

    public bool Stopped
    {
        get { return lerper.Stopped; }
    }

    public bool Interpolating
    {
        get { return lerper.Interpolating; }
    }

    public bool Finished
    {
        get { return lerper.Finished; }
    }

    public void Begin(Color startValue, Color endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out Color currentValue)
    {
        start = startValue;
        end = endValue;
        current = startValue;
        lerper.Begin(time, smooth);
        currentValue = current;
    }

    public void Stop(Color startValue, Color endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out Color currentValue)
    {
        lerper.Stop();
        currentValue = current;
    }

    public void Resume(Color startValue, Color endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out Color currentValue)
    {
        lerper.Resume();
        currentValue = current;
    }

    [Driven]
    public bool Driven(out Color currentValue)
    {
        float t;
        var driven = lerper.Drive(out t);
        if (driven)
        {
            current = lerper.Finished ? end : Color.Lerp(start, end, t);
        }
        currentValue = current;
        return driven;
    }
}
