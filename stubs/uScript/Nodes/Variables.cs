// Stand-in for uScript's standard variable nodes: setting, converting and joining values.
using System.Globalization;
using System.Linq;
using UnityEngine;

public class uScriptAct_SetBool : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    /// <summary>True after True(): the node's "Set True" output.</summary>
    public bool SetTrue { get; private set; }

    /// <summary>True after False(): the node's "Set False" output.</summary>
    public bool SetFalse { get; private set; }

    public void True(out bool Target)
    {
        Target = true;
        SetTrue = true;
        SetFalse = false;
    }

    public void False(out bool Target)
    {
        Target = false;
        SetTrue = false;
        SetFalse = true;
    }
}

public class uScriptAct_SetString : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(string Value, bool ToUpperCase, bool ToLowerCase, bool TrimWhitespace, out string Target)
    {
        Target = Value;
        if (ToUpperCase)
        {
            Target = Target.ToUpper();
        }
        if (ToLowerCase)
        {
            Target = Target.ToLower();
        }
        if (TrimWhitespace)
        {
            Target = Target.Trim();
        }
    }
}

public class uScriptAct_SetFloat : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(float Value, out float Target)
    {
        Target = Value;
    }
}

public class uScriptAct_SetColor : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(Color Value, out Color TargetColor)
    {
        TargetColor = Value;
    }
}

public class uScriptAct_SetColorAlpha : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// The colour with the given alpha, read on a 0-255 scale when Use8bitRange.
    /// </summary>
    public void In(Color Value, float Alpha, bool Use8bitRange, out Color TargetColor)
    {
        TargetColor = new Color(Value.r, Value.g, Value.b, Use8bitRange ? Alpha / 255f : Alpha);
    }
}

public class uScriptAct_SetComponentsVector3 : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(float X, float Y, float Z, out Vector3 OutputVector3)
    {
        OutputVector3 = new Vector3(X, Y, Z);
    }
}

public class uScriptAct_GetComponentsVector2 : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    public void In(Vector2 InputVector2, out float X, out float Y)
    {
        X = InputVector2.x;
        Y = InputVector2.y;
    }
}

public class uScriptAct_Concatenate : uScriptLogic
{
    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// Every element of A, then every element of B, joined by Separator; an empty list adds nothing.
    /// </summary>
    public void In(object[] A, object[] B, string Separator, out string Result)
    {
        Result = string.Join(Separator, A.Concat(B));
    }
}

public class uScriptAct_FloatToString : uScriptLogic
{
    public enum FormatType
    {
        General
    }

    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// The number in the standard format, or in CustomFormat when one is given, for CustomCulture or
    /// else the current culture.
    /// </summary>
    public void In(float Target, FormatType StandardFormat, string CustomFormat, string CustomCulture, out string Result)
    {
        var culture = string.IsNullOrEmpty(CustomCulture) ? CultureInfo.CurrentCulture : CultureInfo.GetCultureInfo(CustomCulture);
        Result = Target.ToString(string.IsNullOrEmpty(CustomFormat) ? "G" : CustomFormat, culture);
    }
}
