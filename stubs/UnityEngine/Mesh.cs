// Stand-in for the Unity engine: UnityEngine.Mesh; nothing is drawn, so a mesh holds nothing.
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
