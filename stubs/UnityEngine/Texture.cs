// Stand-in for the Unity engine: UnityEngine.Texture and Sprite, the images that renderers and UI images show; they hold no pixels.
namespace UnityEngine
{
    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Sprite : Object
    {
    }
}
