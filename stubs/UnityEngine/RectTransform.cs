// Stand-in for the Unity engine: UnityEngine.RectTransform, the UI's transform; nothing is laid out.
namespace UnityEngine
{
    public class RectTransform : Transform
    {
    }
}
