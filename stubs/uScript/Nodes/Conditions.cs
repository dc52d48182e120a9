// Stand-in for uScript's standard condition nodes: each In sets the outputs that the graph then follows.
using System;
using UnityEngine;

public class uScriptCon_CompareBool : uScriptLogic
{
    public bool True { get; private set; }

    public bool False { get; private set; }

    public void In(bool Bool)
    {
        True = Bool;
        False = !Bool;
    }
}

public class uScriptCon_CompareInt : uScriptLogic
{
    public bool GreaterThan { get; private set; }

    public bool GreaterThanOrEqualTo { get; private set; }

    public bool EqualTo { get; private set; }

    public bool NotEqualTo { get; private set; }

    public bool LessThanOrEqualTo { get; private set; }

    public bool LessThan { get; private set; }

    public void In(int A, int B)
    {
        GreaterThan = A > B;
        GreaterThanOrEqualTo = A >= B;
        EqualTo = A == B;
        NotEqualTo = A != B;
        LessThanOrEqualTo = A <= B;
        LessThan = A < B;
    }
}

/// <summary>
/// Compares two strings exactly (case and culture count).
/// </summary>
public class uScriptCon_CompareString : uScriptLogic
{
    public bool Same { get; private set; }

    public bool Different { get; private set; }

    public void In(string A, string B)
    {
        Same = string.Equals(A, B, StringComparison.Ordinal);
        Different = !Same;
    }
}

/// <summary>
/// IsNull when any target is missing or destroyed.
/// </summary>
public class uScriptCon_IsNull : uScriptLogic
{
    public bool IsNull { get; private set; }

    public bool IsNotNull { get; private set; }

    public void In(GameObject[] Target)
    {
        IsNull = Array.Exists(Target, target => target == null);
        IsNotNull = !IsNull;
    }
}

/// <summary>
/// Whether the object is active in the hierarchy (its parents count) or, with inHierachy false, by itself.
/// </summary>
public class uScriptAct_IsActive : uScriptLogic
{
    public bool Active { get; private set; }

    public bool Inactive { get; private set; }

    public void In(GameObject Target, bool inHierachy)
    {
        Active = inHierachy ? Target.activeInHierarchy : Target.activeSelf;
        Inactive = !Active;
    }
}
