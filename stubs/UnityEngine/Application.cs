// Stand-in for the Unity engine: UnityEngine.Application, with its folders on this machine (a host may set them) and scene loads.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        static string persistentPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Daltalia");

        public static string persistentDataPath
        {
            get { return persistentPath; }
            // Unity's persistentDataPath has no setter; this stub lets a host set it, and each set
            // also unloads PlayerPrefs.
            set
            {
                persistentPath = value;
                PlayerPrefs.Unload();
            }
        }

        public static string streamingAssetsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");

        public static string temporaryCachePath { get; set; } = Path.Combine(Path.GetTempPath(), "Daltalia");

        public static bool isPlaying
        {
            get { return true; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows())
                {
                    return RuntimePlatform.WindowsPlayer;
                }
                return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
            }
        }

        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name)
        {
            EngineLoop.RequestScene(name, false);
        }

        /// <summary>
        /// Loads the scene over the next frames; null, with an error, for a scene the table doesn't hold.
        /// </summary>
        public static AsyncOperation LoadLevelAsync(string name)
        {
            if (!EngineLoop.Scenes.ContainsKey(name))
            {
                Debug.LogError("Scene '" + name + "' couldn't be loaded: it is not in the scene table");
                return null;
            }
            return EngineLoop.RequestScene(name, true);
        }

        public static AsyncOperation LoadLevelAsync(int index)
        {
            if (index < 0 || index >= EngineLoop.Scenes.Count)
            {
                Debug.LogError("Scene " + index + " couldn't be loaded: it is not in the scene table");
                return null;
            }
            return LoadLevelAsync(EngineLoop.Scenes.GetAt(index).Key);
        }

        /// <summary>Loads the scene at that place in the host's scene table.</summary>
        public static void LoadLevel(int index)
        {
            LoadLevel(EngineLoop.Scenes.GetAt(index).Key);
        }

        public static void OpenURL(string url)
        {
            // Only logs the URL; Unity's OpenURL opens it with the system's browser or handler.
            Debug.Log("OpenURL " + url);
        }

        public static void Quit()
        {
            EngineLoop.RequestQuit();
        }
    }
}
