// Stand-in for the Unity engine: the namespaces UnityEngine.Serialization and UnityEngine.Assertions, which scripts import without using a type of them.
namespace UnityEngine.Serialization
{
    internal static class Namespace
    {
    }
}

namespace UnityEngine.Assertions
{
    internal static class Namespace
    {
    }
}
