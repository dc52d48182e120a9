/*
 * Declares a lookup of a UserSettings object by settings type and a string tag.
 */
using System;

namespace Daltalia.UserSettings {
    public interface UserSettingsManager {
        UserSettings GetSettings(Type settingsType, string tag);
    }
}
