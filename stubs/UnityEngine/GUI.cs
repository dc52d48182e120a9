// Stand-in for the Unity engine: the immediate-mode GUI called from OnGUI, which draws nothing here (there is no renderer).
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
        /// <summary>
        /// Set by a host: the text of the button that the next OnGUI pass finds clicked, as nothing is
        /// drawn to be clicked at.
        /// </summary>
        public static string clickedButton;

        public static void Label(Rect position, string text, GUIStyle style)
        {
        }

        public static void Label(Rect position, string text)
        {
        }

        public static bool Button(Rect position, string text)
        {
            return Clicked(text);
        }

        internal static bool Clicked(string text)
        {
            if (text != clickedButton)
            {
                return false;
            }
            clickedButton = null;
            return true;
        }
    }

    /// <summary>
    /// The automatic layout of the immediate-mode GUI: nothing is laid out or scrolled.
    /// </summary>
    public static class GUILayout
    {
        public static bool Button(string text)
        {
            return GUI.Clicked(text);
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

        public static string TextArea(string text)
        {
            return text;
        }
    }
}
