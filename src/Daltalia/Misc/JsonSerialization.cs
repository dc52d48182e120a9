using Daltalia.IO;

namespace Daltalia.Misc
{
    /// <summary>
    /// Data kept as JSON files; paths may name an application folder by a placeholder.
    /// </summary>
    public static class JsonSerialization
    {
        /// <summary>
        /// The data in the file, or new data when there is no file.
        /// </summary>
        public static T LoadOrCreate<T>(string path) where T : new()
        {
            return File.Exists(path) ? Json.Deserialize<T>(File.ReadAllText(path)) : new T();
        }

        public static void SaveData(object data, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, Json.Serialize(data, true));
        }
    }
}
