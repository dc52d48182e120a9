/*
 * Builds each setting's file path from its type and tag, reads the setting from that JSON file or
 * makes a default one, and records the path so that Save writes back there. The extension reads
 * the untagged setting.
 */
using System;
using Daltalia.IO;

namespace Daltalia.UserSettings {
    /// <summary>
    /// Reads each setting from ($persistent)/UserSettings/&lt;type&gt;[.&lt;tag&gt;].json; a setting
    /// that was never saved comes with its defaults.
    /// </summary>
    public class UserSettingsManagerImpl : UserSettingsManager {
        public UserSettings GetSettings(Type settingsType, string tag) {
            // Type Foo.Bar with tag "hi" gives ($persistent)/UserSettings/Foo.Bar.hi.json; a null
            // or empty tag drops the ".hi".
            var fileName = "($persistent)/UserSettings/" + settingsType.FullName + (string.IsNullOrEmpty(tag) ? "" : "." + tag) + ".json";
            var settings = File.Exists(fileName)
                ? (UserSettings)Json.Deserialize(File.ReadAllText(fileName), settingsType)
                : (UserSettings)Activator.CreateInstance(settingsType);
            settings.fileName = fileName;
            return settings;
        }
    }

    public static class UserSettingsManagerExtensions {
        public static T GetSettings<T>(this UserSettingsManager manager) where T : UserSettings {
            return (T)manager.GetSettings(typeof(T), null);
        }
    }
}
