// Stand-in for the Unity engine: UnityEngine.Resources, the assets built into the player, read from a folder of files.
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>The folder that holds the assets; a host may set it.</summary>
        public static string folder { get; set; } = Path.Combine(System.AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// The texture in the file at that path (any extension) under the folder, named as the file; null when there is none.
        /// A GameObject (a prefab) is a file that names its components' types, one a line; it is kept inactive, so that it
        /// wakes nothing, and Instantiate gives active copies of it.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            var directory = Path.Combine(folder, Path.GetDirectoryName(path));
            var file = Directory.Exists(directory) ? Directory.GetFiles(directory, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null)
            {
                return null;
            }
            if (typeof(T) == typeof(GameObject))
            {
                var prefab = new GameObject(Path.GetFileName(path));
                prefab.SetActive(false);
                foreach (var type in File.ReadAllLines(file).Where(line => line.Length > 0))
                {
                    prefab.AddComponent(System.Type.GetType(type, true));
                }
                return prefab as T;
            }
            var texture = new Texture2D(0, 0) { name = Path.GetFileName(path) };
            texture.LoadImage(File.ReadAllBytes(file));
            return texture as T;
        }

        /// <summary>A texture holds no pixels here, so there is nothing to free.</summary>
        public static void UnloadAsset(Object assetToUnload)
        {
        }
    }
}
