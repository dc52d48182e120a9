// Stand-in for uScript: the attributes that nodes and graphs put on their classes, members and parameters for the editor.
using System;

[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
public class FriendlyNameAttribute : Attribute
{
    public FriendlyNameAttribute(string name)
    {
    }

    public FriendlyNameAttribute(string name, string description)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class NodePathAttribute : Attribute
{
    public NodePathAttribute(string path)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class NodeAuthorAttribute : Attribute
{
    public NodeAuthorAttribute(string author)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class NodeHelpAttribute : Attribute
{
    public NodeHelpAttribute(string url)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class NodeToolTipAttribute : Attribute
{
    public NodeToolTipAttribute(string toolTip)
    {
    }
}

/// <summary>
/// Marks the method that a graph polls from its Update while it returns true.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class DrivenAttribute : Attribute
{
}

/// <summary>
/// The same attribute under the name that a node puts it by.
/// </summary>
public static class uScriptAttributes
{
    public class Driven : DrivenAttribute
    {
    }
}
