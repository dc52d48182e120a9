// Stand-in for the Unity engine: UnityEngine.AssetBundle. The stand-in reads no bundle format: a bundle holds the bytes it
// was made from, and the scenes a player loads come from its scene table.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
        internal byte[] bytes;

        public void Unload(bool unloadAllLoadedObjects)
        {
            Destroy(this);
        }
    }
}
