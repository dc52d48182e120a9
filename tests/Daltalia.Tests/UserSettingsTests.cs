using Daltalia.DependencyInjection;
using Daltalia.UserSettings;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class UserSettingsTests : EngineTest
    {
        static UserSettingsManager Manager()
        {
            return RootContext.GetContainer().Resolve<UserSettingsManager>();
        }

        [Fact]
        public void SavedSettingsAreReadBackByTheNextRun()
        {
            var manager = Manager();
            var intro = manager.GetSettings<IntroHelpSettings>();
            intro.show = true;
            intro.Save();
            var projectIntro = manager.GetSettings<IntroProjectHelpSettings>();
            projectIntro.show = true;
            projectIntro.Save();
            var localization = manager.GetSettings<LocalizationSettings>();
            localization.lang = "fr";
            localization.Save();
            var quality = manager.GetSettings<QualitySettings>();
            quality.quality = QualitySettingsMatrix.QualityPreset.High;
            quality.Save();
            var startCount = manager.GetSettings<StartCountSettings>();
            startCount.count = 3;
            startCount.Save();

            EngineLoop.Reset();
            manager = Manager();

            Assert.True(manager.GetSettings<IntroHelpSettings>().show);
            Assert.True(manager.GetSettings<IntroProjectHelpSettings>().show);
            Assert.Equal("fr", manager.GetSettings<LocalizationSettings>().lang);
            Assert.Equal(QualitySettingsMatrix.QualityPreset.High, manager.GetSettings<QualitySettings>().quality);
            Assert.Equal(3, manager.GetSettings<StartCountSettings>().count);
        }

        [Fact]
        public void SettingsNeverSavedComeWithTheirDefaults()
        {
            var manager = Manager();

            Assert.False(manager.GetSettings<IntroHelpSettings>().show);
            Assert.False(manager.GetSettings<IntroProjectHelpSettings>().show);
            Assert.Equal("", manager.GetSettings<LocalizationSettings>().lang);
            Assert.Equal(QualitySettingsMatrix.QualityPreset.Undefined, manager.GetSettings<QualitySettings>().quality);
            Assert.Equal(0, manager.GetSettings<StartCountSettings>().count);
        }
    }
}
