// Stand-in for the Unity engine: UnityEngine.Shader, RenderTexture and Graphics, which image effects draw with; nothing is drawn.
namespace UnityEngine
{
    public class Shader : Object
    {
        /// <summary>The shader of that name: every shader is at hand, since none draws.</summary>
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    public class RenderTexture : Texture
    {
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
        }
    }
}
