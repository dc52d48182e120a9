/*
 * Registers UserSettingsManagerImpl as a singleton UserSettingsManager, so every caller gets the
 * same manager.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.UserSettings {
    public class UserSettingsModule : Module {
        public override void RegisterTypes(Container container) {
            container.RegisterType<UserSettingsManager, UserSettingsManagerImpl>(new LifetimeSingleton());
        }
    }
}
