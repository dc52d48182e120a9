// Stand-in for the Unity engine: UnityEngine.Shader, RenderTexture and Graphics, which image effects draw with; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        /// <summary>One number a property name.</summary>
        public static int PropertyToID(string name)
        {
            int id;
            if (!ids.TryGetValue(name, out id))
            {
                ids[name] = id = ids.Count + 1;
            }
            return id;
        }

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
