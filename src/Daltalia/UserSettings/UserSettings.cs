using Daltalia.IO;

namespace Daltalia.UserSettings {
    /// <summary>
    /// A stored user setting: its public fields are kept as JSON in the file that the
    /// UserSettingsManager read it from, and Save writes them there.
    /// </summary>
    public abstract class UserSettings {
        internal string fileName;

        public void Save() {
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllText(fileName, Json.Serialize(this, true));
        }
    }
}
