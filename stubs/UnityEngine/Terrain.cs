// Stand-in for the Unity engine: UnityEngine.Terrain, TerrainData and its trees, holding their settings; nothing is drawn.
namespace UnityEngine
{
    public class Terrain : Behaviour
    {
        /// <summary>The scene's first active terrain, or null.</summary>
        public static Terrain activeTerrain
        {
            get { return FindObjectOfType<Terrain>(); }
        }

        public TerrainData terrainData { get; set; }

        public float treeBillboardDistance { get; set; }

        public float treeCrossFadeLength { get; set; }

        public int treeMaximumFullLODCount { get; set; }
    }

    public class TerrainData : Object
    {
        public TreeInstance[] treeInstances { get; set; } = new TreeInstance[0];

        public TreePrototype[] treePrototypes { get; set; } = new TreePrototype[0];
    }

    public class TreePrototype
    {
        public GameObject prefab { get; set; }
    }

    public struct TreeInstance
    {
        public int prototypeIndex;
        public float widthScale;
        public float heightScale;
    }
}
