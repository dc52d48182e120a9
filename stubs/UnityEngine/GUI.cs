// Stand-in for the Unity engine: the immediate-mode GUI called from OnGUI, which draws nothing here (there is no renderer).
namespace UnityEngine
{
    public class GUIStyle
    {
    }

    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style)
        {
        }
    }
}
