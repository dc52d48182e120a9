// Stand-in for the Unity engine: the immediate-mode GUI called from OnGUI, which draws nothing here (there is no renderer);
// a button is clicked by the mouse as Input holds it.
namespace UnityEngine
{
    public class GUIStyle
    {
    }

    public static class GUI
    {
        public static void Label(Rect position, string text)
        {
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
        }

        /// <summary>True in the frame the left mouse button goes down over the button (GUI rects count y from the top).</summary>
        public static bool Button(Rect position, string text)
        {
            return Input.GetMouseButtonDown(0) && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
        }
    }

    public static class GUILayout
    {
        public static void Label(string text, GUIStyle style)
        {
        }
    }
}
