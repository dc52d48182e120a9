// Stand-in for the Unity engine: UnityEngine.LightmapSettings and LightmapData, holding the scene's lightmaps; nothing is lit.
namespace UnityEngine
{
    public class LightmapData
    {
        public Texture2D lightmapFar { get; set; }

        public Texture2D lightmapNear { get; set; }
    }

    public static class LightmapSettings
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
    }
}
