// Stand-in for the Unity engine: UnityEngine.Resources, the assets built into the player.
namespace UnityEngine
{
    public static class Resources
    {
    }
}
