// Stand-in for the Unity engine: UnityEngine.QualitySettings, the quality levels by name and the current one; nothing is rendered.
namespace UnityEngine
{
    public static class QualitySettings
    {
        /// <summary>
        /// The levels, named as the presets that the project's code maps onto them (the project's settings are not in
        /// the sources); a host may set others.
        /// </summary>
        public static string[] names { get; set; } = { "Low", "Middle", "High" };

        public static int masterTextureLimit { get; set; }

        /// <summary>The current level, kept in PlayerPrefs so that a save keeps it for the next run; 0 until one is set.</summary>
        public static int GetQualityLevel()
        {
            return int.Parse(PlayerPrefs.GetString("QualitySettings.level", "0"));
        }

        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            PlayerPrefs.SetString("QualitySettings.level", index.ToString());
        }
    }
}
