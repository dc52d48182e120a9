// Stand-in for the Unity engine: the namespaces UnityEngine.Serialization, UnityEngine.Assertions, UnityEngine.SceneManagement and UnityEngine.SocialPlatforms, which scripts import without using a type of them.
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

namespace UnityEngine.SceneManagement
{
    internal static class Namespace
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    internal static class Namespace
    {
    }
}
