// Stand-in for the Unity engine: UnityEngine.Cursor, holding the image a host would show for the mouse; nothing is drawn.
namespace UnityEngine
{
    public static class Cursor
    {
        /// <summary>The cursor's image; none is the system's cursor.</summary>
        public static Texture2D texture { get; private set; }

        public static Vector2 hotspot { get; private set; }

        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
            Cursor.texture = texture;
            Cursor.hotspot = hotspot;
        }
    }

    public enum CursorMode
    {
        Auto,
        ForceSoftware
    }
}
