// Stand-in for uScript's standard Interpolate nodes, linear or smoothed, over seconds of the engine's clock.
using System;
using UnityEngine;

/// <summary>
/// From startValue to endValue in time seconds; the graph polls Driven each frame while it returns
/// true, and reads Interpolating, then Finished with the exact end value.
/// </summary>
public abstract class uScript_InterpolateLinearSmooth<T> : uScriptLogic
{
    readonly uScript_Lerper lerper = new uScript_Lerper();
    readonly Func<T, T, float, T> lerp;
    T start;
    T end;
    T current;

    protected uScript_InterpolateLinearSmooth(Func<T, T, float, T> lerp)
    {
        this.lerp = lerp;
    }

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

    public void Begin(T startValue, T endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out T currentValue)
    {
        start = startValue;
        end = endValue;
        current = startValue;
        lerper.Begin(time, smooth);
        currentValue = current;
    }

    public void Stop(T startValue, T endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out T currentValue)
    {
        lerper.Stop();
        currentValue = current;
    }

    public void Resume(T startValue, T endValue, float time, uScript_Lerper.LoopType loopType, float loopDelay, bool smooth, int loopCount, out T currentValue)
    {
        lerper.Resume();
        currentValue = current;
    }

    [Driven]
    public bool Driven(out T currentValue)
    {
        float t;
        var driven = lerper.Drive(out t);
        if (driven)
        {
            current = lerper.Finished ? end : lerp(start, end, t);
        }
        currentValue = current;
        return driven;
    }
}

public class uScriptAct_InterpolateFloatLinearSmooth : uScript_InterpolateLinearSmooth<float>
{
    public uScriptAct_InterpolateFloatLinearSmooth() : base(Mathf.Lerp)
    {
    }
}

public class uScriptAct_InterpolateColorLinearSmooth : uScript_InterpolateLinearSmooth<Color>
{
    public uScriptAct_InterpolateColorLinearSmooth() : base(Color.Lerp)
    {
    }
}
