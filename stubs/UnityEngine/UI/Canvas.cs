// Stand-in for the Unity engine: Canvas, the root of a UI, and UnityEngine.UI's CanvasScaler, holding how it matches the
// screen; nothing is laid out or drawn.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class CanvasScaler : MonoBehaviour
    {
        public float matchWidthOrHeight { get; set; }
    }
}
