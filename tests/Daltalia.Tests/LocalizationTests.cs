/*
 * Tests the Localization service resolved from the root container, fed either from the shipped
 * build data that LoadBuiltScene packs into StoragePersistentData or from dictionaries the test
 * writes as ($builddata)/Localization/<name>/mainDictionary.json. The tests check which language
 * starts current and that a failed SetCurrentLanguage or SetCurrentSubLanguage returns false,
 * changes nothing and raises no LanguageChanged. They also check how a lookup falls back through
 * reserve languages or returns the token unchanged.
 */
using System;
using System.Linq;
using Daltalia.DependencyInjection;
using Daltalia.IO;
using Daltalia.IO.Tools;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class LocalizationTests : EngineTest
    {
        /// <summary>
        /// The first scene as the build leaves it: StoragePersistentData holding the shipped build data, packed.
        /// </summary>
        public static void LoadBuiltScene(string timeStamp)
        {
            // Registers a "Start" scene builder and loads it. The storage object stays inactive
            // while its packed data and time stamp are set, so both are in place when activation
            // runs its Awake and OnEnable. ViveTests reuses this method.
            EngineLoop.Scenes["Start"] = () =>
            {
                var go = new GameObject("_StoragePersistentData");
                go.SetActive(false);
                var storage = go.AddComponent<StoragePersistentData>();
                // Packs the BuildData folder found under StreamingAssets next to the test
                // binaries.
                storage.TextAsset = BuildStep.Pack(System.IO.Path.Combine(AppContext.BaseDirectory, "StreamingAssets", "BuildData"));
                storage.TimeStamp = timeStamp;
                go.SetActive(true);
            };
            EngineLoop.LoadScene("Start");
        }

        static Localization.Localization Resolve()
        {
            // Resolves from the container on each call, so tests resolve only after the data they
            // need is loaded.
            return RootContext.GetContainer().Resolve<Localization.Localization>();
        }

        [Fact]
        public void ChosenLanguageIsTheOneTextsFollow()
        {
            LoadBuiltScene("1");
            var localization = Resolve();
            var changes = 0;
            localization.LanguageChanged += () => changes++;
            // The shipped data starts on "ru".
            Assert.Equal("ru/", localization.Localize("##browser_muar_uri"));

            Assert.True(localization.SetCurrentLanguage("de"));

            // One successful change raises exactly one LanguageChanged.
            Assert.Equal(1, changes);
            Assert.Equal("de", localization.CurrentLanguage.name);
            Assert.Equal("de/", localization.Localize("##browser_muar_uri"));
        }

        [Fact]
        public void MistypedLanguageKeepsTheCurrentOne()
        {
            LoadBuiltScene("1");
            var localization = Resolve();
            var changes = 0;
            localization.LanguageChanged += () => changes++;

            // An unknown name is refused for both the main and the sub language; no event fires
            // and both lookups stay on "ru".
            Assert.False(localization.SetCurrentLanguage("fra"));
            Assert.False(localization.SetCurrentSubLanguage("fra"));

            Assert.Equal(0, changes);
            Assert.Equal("ru", localization.CurrentLanguage.name);
            Assert.Equal("ru/", localization.Localize("##browser_muar_uri"));
            Assert.Equal("ru/", localization.SubLocalize("##browser_muar_uri"));
        }

        static void WriteLanguage(string name, string json)
        {
            // A null json leaves a language folder without a dictionary file.
            Directory.CreateDirectory("($builddata)/Localization/" + name);
            if (json != null)
                File.WriteAllText("($builddata)/Localization/" + name + "/mainDictionary.json", json);
        }

        [Fact]
        public void DefaultReserveAndMissingDictionaries()
        {
            // This test loads no built scene, so the languages come only from the folders written
            // here.
            WriteLanguage("main", "{ \"name\": \"main\", \"defaultLan\": true, \"dictionary\": { \"hello\": \"Hello\", \"bye\": \"Bye\" } }");
            WriteLanguage("second", "{ \"name\": \"second\", \"reservLanguage\": \"main\", \"dictionary\": { \"hello\": \"Salut\" } }");
            WriteLanguage("nofile", null);
            WriteLanguage("broken", "not json");
            WriteLanguage("local", "{ \"name\": \"local\", \"reservLanguage\": \"regional\" }");
            WriteLanguage("regional", "{ \"name\": \"regional\", \"reservLanguage\": \"standard\" }");
            WriteLanguage("standard", "{ \"name\": \"standard\", \"reservLanguage\": \"latin\", \"dictionary\": { \"word\": \"Word\" } }");
            var localization = Resolve();

            Assert.Equal("main", localization.CurrentLanguage.name);
            // Every folder with a dictionary file is listed, even "broken"; "nofile", which has
            // none, is left out.
            Assert.Equal(new[] { "broken", "local", "main", "regional", "second", "standard" }, localization.GetLanguagesList().OrderBy(l => l));

            Assert.True(localization.SetCurrentLanguage("second"));
            // "second" has its own "hello", takes "bye" from its reserve "main", and returns an
            // unknown token as given.
            Assert.Equal("Salut", localization.Localize("hello"));
            Assert.Equal("Bye", localization.Localize("bye"));
            Assert.Equal("unknown", localization.Localize("unknown"));

            Assert.False(localization.SetCurrentLanguage("nofile"));
            // "broken" can be chosen but translates nothing, so the token comes back unchanged.
            Assert.True(localization.SetCurrentLanguage("broken"));
            Assert.Equal("hello", localization.Localize("hello"));

            // A language loaded already as another's reserve brings its own reserve; a reserve that is
            // not installed leaves the token as it is.
            Assert.True(localization.SetCurrentLanguage("local"));
            Assert.True(localization.SetCurrentLanguage("regional"));
            // "regional" gets "Word" from its reserve "standard".
            Assert.Equal("Word", localization.Localize("word"));
            Assert.True(localization.SetCurrentLanguage("standard"));
            Assert.True(localization.SetCurrentSubLanguage("standard"));
            // The reserve of "standard", "latin", is not installed, so both lookups return the
            // token, and CanLocalize reports false.
            Assert.Equal("unknown", localization.Localize("unknown"));
            Assert.Equal("unknown", localization.SubLocalize("unknown"));
            Assert.False(localization.CanLocalize("unknown"));
        }
    }
}
