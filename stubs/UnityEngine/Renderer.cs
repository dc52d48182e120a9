// Stand-in for the Unity engine: UnityEngine.Renderer, holding its materials; nothing is drawn.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material[] materials { get; set; } = new Material[0];

        /// <summary>The first material.</summary>
        public Material material
        {
            get { return materials[0]; }
        }
    }
}
