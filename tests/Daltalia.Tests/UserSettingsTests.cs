/*
 * Stores the intro help flags, the language, the start count and a quality preset through the
 * uScript save nodes and the settings manager. It then resets the engine loop and checks that the
 * matching read nodes and a newly resolved manager return the same values.
 */
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class UserSettingsTests : EngineTest
    {
        /// <summary>
        /// Resolves the manager from the root container on each call, so the read after the reset
        /// goes through whatever container the reset leaves.
        /// </summary>
        static UserSettingsManager Manager()
        {
            return RootContext.GetContainer().Resolve<UserSettingsManager>();
        }

        [Fact]
        public void SavedSettingsAreReadBackByTheNextRun()
        {
            new uScript_SaveIntroHelpSettings().In(true);
            new uScript_SaveIntroProjectHelpSettings().In(true);
            new uScript_SaveLocalzationSettings().In("fr");
            new uScript_SaveStartCountSettings().In(3);
            var quality = Manager().GetSettings<QualitySettings>();
            quality.quality = QualitySettingsMatrix.QualityPreset.High;
            // The quality change is written by Save, while the save nodes above write on their In
            // call.
            quality.Save();

            // Stands for the next run, so every value read below has to come through the reset.
            EngineLoop.Reset();

            bool introShow, projectIntroShow;
            string lang;
            int count;
            new uScript_GetIntroHelpSettings().In(out introShow);
            new uScript_GetIntroProjectHelpSettings().In(out projectIntroShow);
            new uScript_GetLocalizationSettings().In(out lang);
            new uScript_GetStartCountSettings().In(out count);
            Assert.True(introShow);
            Assert.True(projectIntroShow);
            Assert.Equal("fr", lang);
            Assert.Equal(3, count);
            Assert.Equal(QualitySettingsMatrix.QualityPreset.High, Manager().GetSettings<QualitySettings>().quality);
        }

    }
}
