// Stand-in for the Unity engine: UnityEngine.ScriptableObject, the base of data assets.
namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }
}
