// Stand-in for the Unity engine: the immediate-mode GUI called from OnGUI, which draws nothing here (there is no renderer);
// a button is clicked by the mouse as Input holds it.
namespace UnityEngine
{
    public class GUIStyle
    {
    }

    public class GUILayoutOption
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

    /// <summary>
    /// The automatic layout: a frame's controls stand one under the other from the top left of the
    /// screen, a row of the screen's width and 20 high each; nothing scrolls.
    /// </summary>
    public static class GUILayout
    {
        static int frame = -1;
        static float rowTop;

        static Rect NextRow()
        {
            if (frame != Time.frameCount)
            {
                frame = Time.frameCount;
                rowTop = 0f;
            }
            rowTop += 20f;
            return new Rect(0f, rowTop - 20f, Screen.width, 20f);
        }

        public static void Label(string text, GUIStyle style)
        {
            NextRow();
        }

        public static bool Button(string text)
        {
            return GUI.Button(NextRow(), text);
        }

        public static string TextArea(string text)
        {
            NextRow();
            return text;
        }

        public static GUILayoutOption Width(float width)
        {
            return new GUILayoutOption();
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
        {
            return scrollPosition;
        }

        public static void EndScrollView()
        {
        }
    }
}
