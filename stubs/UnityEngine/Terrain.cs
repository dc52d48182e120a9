// Stand-in for the Unity engine: UnityEngine.Terrain, holding its settings; nothing is drawn.
namespace UnityEngine
{
    public class Terrain : Behaviour
    {
        public float treeBillboardDistance { get; set; }
    }
}
