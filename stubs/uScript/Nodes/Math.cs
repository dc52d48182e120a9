// Stand-in for uScript's standard math nodes: each gives its result as a float and as an int.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The sum of every element of A and B.
/// </summary>
public class uScriptAct_AddInt : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(int[] A, int[] B, out int IntResult, out float FloatResult)
    {
        IntResult = A.Sum() + B.Sum();
        FloatResult = IntResult;
    }
}

/// <summary>
/// The sum of every element of A and B.
/// </summary>
public class uScriptAct_AddFloat : uScriptLogic
{
    public void In(float[] A, float[] B, out float FloatResult, out int IntResult)
    {
        FloatResult = A.Sum() + B.Sum();
        IntResult = (int)FloatResult;
    }
}

public class uScriptAct_SubtractFloat : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(float A, float B, out float FloatResult, out int IntResult)
    {
        FloatResult = A - B;
        IntResult = (int)FloatResult;
    }
}

/// <summary>
/// The product of every element of A and B.
/// </summary>
public class uScriptAct_MultiplyFloat : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(float[] A, float[] B, out float FloatResult, out int IntResult)
    {
        FloatResult = A.Concat(B).Aggregate(1f, (product, factor) => product * factor);
        IntResult = (int)FloatResult;
    }
}

public class uScriptAct_DivideFloat : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(float A, float B, out float FloatResult, out int IntResult)
    {
        FloatResult = A / B;
        IntResult = (int)FloatResult;
    }
}

/// <summary>
/// Rounds to the nearest whole number, halves to the even one, as the engine's Mathf.Round does.
/// </summary>
public class uScriptAct_RoundFloat : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(float Target, out float FloatResult, out int IntResult)
    {
        FloatResult = (float)Math.Round(Target);
        IntResult = (int)FloatResult;
    }
}

/// <summary>
/// The sum of every vector of A and B.
/// </summary>
public class uScriptAct_AddVector3 : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(Vector3[] A, Vector3[] B, out Vector3 Result)
    {
        Result = A.Concat(B).Aggregate(Vector3.zero, (sum, v) => sum + v);
    }
}

public class uScriptAct_ScaleVector2 : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(Vector2 v, float s, out Vector2 result)
    {
        result = v * s;
    }
}
