/*
 * Exercises quality presets from end to end: viewer buttons and visual-script nodes that pick a
 * preset, the manager that maps presets to engine quality levels, and the memory matrix that
 * chooses a preset from system and graphics memory. It also covers several neighbours: the debug
 * panel, analytics start-up, camera image effects, scene buttons and a terrain tree scaler. Most
 * tests build their objects inline and keep them inactive while fields are filled, so enabling
 * them runs their start-up code with the data already in place. NewPresetManager clears the
 * manager's static singleton so that no preset manager carries over from an earlier test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

namespace Daltalia.Tests
{
    public class QualityTests : EngineTest
    {
        /// <summary>
        /// The preset manager lives as long as the program does: each test, as each run, has a new one.
        /// </summary>
        internal static void NewPresetManager()
        {
            // Setting the private static instance field to null drops the manager an earlier test
            // built. The field name and binding flags must match the class exactly, otherwise
            // GetField returns null and the call throws.
            typeof(QualitySettingsManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// The quality levels kept on load, each PC preset applying the level named in the pair.
        /// </summary>
        static void Levels(params string[] presetAndLevel)
        {
            // The object stays inactive while the preset list is assigned, so the component's
            // activation-time code sees the full list. Each pair such as "Low=High" becomes a PC
            // preset named Low whose quality level is named High.
            var go = new GameObject("QualityContentLevels");
            go.SetActive(false);
            // Split('=') gives the preset name before the sign and the level name after it.
            go.AddComponent<QualityContentLevels>().qualityLevelsPC = presetAndLevel.Select(pair => new QualityContentLevels.QualityLevelPresetPC
            {
                name = pair.Split('=')[0],
                qualitySettingsLevels = new QualityContentLevels.QualitySettingsLevels { name = pair.Split('=')[1] },
            }).ToArray();
            go.SetActive(true);
        }

        [Fact]
        public void AQualityButtonOfTheViewerAppliesItsLevelAndSavesItsPresetAsTheLauncherLoadsAndTheLevelOutlastsARestart()
        {
            // Loads the main scene and clicks the Middle button under Canvas/Settings; one
            // 0.02-second step is enough for the launcher scene to load.
            ViewerPanelTests.LoadMainScene();

            ViewerPanelTests.Click("Canvas/Settings/Middle");
            EngineLoop.Step(0.02f);

            // After that step the launcher scene is current, engine level 1 is applied and Middle
            // is stored in the user settings.
            Assert.Equal("Launcher_scene", Application.loadedLevelName);
            Assert.Equal(1, UnityEngine.QualitySettings.GetQualityLevel());
            var saved = RootContext.GetContainer().Resolve<UserSettingsManager>().GetSettings<QualitySettings>();
            Assert.Equal(QualitySettingsMatrix.QualityPreset.Middle, saved.quality);

            // The reset stands for a restart. The persistent path is set again to its own value so
            // the reloaded scene reads settings from the same folder, and level 1 must come back
            // from the saved Middle preset.
            EngineLoop.Reset();
            Application.persistentDataPath = Application.persistentDataPath;
            ViewerPanelTests.LoadMainScene();
            Assert.Equal(1, UnityEngine.QualitySettings.GetQualityLevel());
        }

        [Fact]
        public void OnlyAPresetWithALevelChangesItAndALevelNamedNowhereIsTheFirst()
        {
            // Low maps to the level named High and High maps to Ultra. The lower-case "low" still
            // picks Low and gives level 2, the index the test expects for High.
            Levels("Low=High", "High=Ultra");
            QualitySettingsManager.Instance.SetQuality("low");
            Assert.Equal(2, UnityEngine.QualitySettings.GetQualityLevel());

            // Middle and Youtube have no entry in the list, so neither changes the level, which
            // stays at 2.
            QualitySettingsManager.Instance.SetQuality(QualitySettingsMatrix.QualityPreset.Middle);
            QualitySettingsManager.Instance.SetQuality(QualitySettingsMatrix.QualityPreset.Youtube);
            Assert.Equal(2, UnityEngine.QualitySettings.GetQualityLevel());

            // High names Ultra, which is expected to match no level, so the level falls back to
            // the first one, index 0.
            QualitySettingsManager.Instance.SetQuality(QualitySettingsMatrix.QualityPreset.High);
            Assert.Equal(0, UnityEngine.QualitySettings.GetQualityLevel());
        }

        [Fact]
        public void ThePresetForTheMachinesMemoryIsTheFirstRowAndColumnThatHoldItOrElseTheLast()
        {
            Levels("Low=Low", "Middle=Middle", "High=High");
            var matrix = new GameObject("Matrix").AddComponent<QualitySettingsMatrix>();
            // Trace: the first row's ram is one below the machine's memory, so it doesn't hold it.
            // The second row's int.MaxValue does, and within that row the first video entry whose
            // vram equals the graphics memory is taken. That gives Middle, and level 1 through the
            // Middle=Middle pair.
            matrix.pcMemory = new[]
            {
                new QualitySettingsMatrix.QualityItem { ram = SystemInfo.systemMemorySize - 1, video = new[] { new QualitySettingsMatrix.QualitySubItem { vram = int.MaxValue, preset = QualitySettingsMatrix.QualityPreset.Low } } },
                new QualitySettingsMatrix.QualityItem { ram = int.MaxValue, video = new[]
                {
                    new QualitySettingsMatrix.QualitySubItem { vram = SystemInfo.graphicsMemorySize, preset = QualitySettingsMatrix.QualityPreset.Middle },
                    new QualitySettingsMatrix.QualitySubItem { vram = int.MaxValue, preset = QualitySettingsMatrix.QualityPreset.High },
                } },
            };

            new uScript_SetQualityBySystemParams().In();

            Assert.Equal("Middle", QualitySettingsManager.Instance.CurrentPresetName);
            Assert.Equal(1, UnityEngine.QualitySettings.GetQualityLevel());

            // With only one row, and that row holding neither the memory nor the graphics memory,
            // nothing matches, so its last entry is used and the preset becomes High.
            matrix.pcMemory = new[]
            {
                new QualitySettingsMatrix.QualityItem { ram = SystemInfo.systemMemorySize - 1, video = new[] { new QualitySettingsMatrix.QualitySubItem { vram = SystemInfo.graphicsMemorySize - 1, preset = QualitySettingsMatrix.QualityPreset.High } } },
            };
            new uScript_SetQualityBySystemParams().In();
            Assert.Equal("High", QualitySettingsManager.Instance.CurrentPresetName);
        }

        [Fact]
        public void TheStoredPresetReadsAsTheCurrentLevelUnlessItIsUndefinedOrYoutube()
        {
            var settings = RootContext.GetContainer().Resolve<UserSettingsManager>().GetSettings<QualitySettings>();
            // Engine level 2 is set directly; each stored preset is then saved and read back
            // through the node.
            UnityEngine.QualitySettings.SetQualityLevel(2, true);
            QualitySettingsMatrix.QualityPreset read;
            foreach (var stored in new[] { QualitySettingsMatrix.QualityPreset.Low, QualitySettingsMatrix.QualityPreset.Youtube, QualitySettingsMatrix.QualityPreset.Undefined })
            {
                settings.quality = stored;
                settings.Save();
                new uScript_GetQualityMobileSettings().In(out read);
                // A stored Low reads back as High, the preset the test expects for level 2, while
                // Youtube and Undefined come back unchanged.
                Assert.Equal(stored == QualitySettingsMatrix.QualityPreset.Low ? QualitySettingsMatrix.QualityPreset.High : stored, read);
            }
        }

        [Fact]
        public void TheDebugPanelShowsTheFrameRateTheMemoryAndThePreset()
        {
            var go = new GameObject("Debug");
            // The object is inactive while the six Text fields are wired, then enabled so the
            // panel starts with every reference set; the Low preset is chosen before stepping.
            go.SetActive(false);
            go.AddComponent<DebugFPSControl>();
            var panel = go.AddComponent<DebugPanel>();
            var texts = Enumerable.Range(0, 6).Select(i => new GameObject("Text" + i).AddComponent<Text>()).ToArray();
            panel.textFPS = texts[0];
            panel.textFPSAverage = texts[1];
            panel.memoryTotal = texts[2];
            panel.memoryFree = texts[3];
            panel.memoryGraphic = texts[4];
            panel.quality = texts[5];
            go.SetActive(true);
            QualitySettingsManager.Instance.SetQuality(QualitySettingsMatrix.QualityPreset.Low);

            // Each 0.125-second step is one frame, and 1 / 0.125 = 8, so after five frames both
            // the current and average frame rates read 8. Free and graphics memory read 0 here,
            // the total is the system memory, and the preset reads Low.
            for (var frame = 0; frame < 5; frame++)
                EngineLoop.Step(0.125f);

            Assert.Equal(new[] { "8", "8", SystemInfo.systemMemorySize.ToString(), "0", "0", "Low" }, texts.Select(t => t.text));
        }

        [Fact]
        public void TheSystemInfoEventIsSentOnceAnalyticsHasStartedAndItsComponentThenGoes()
        {
            LocalizationTests.LoadBuiltScene("1");
            // Loads built scene "1", then adds the analytics integration and the system-info
            // sender, and captures console output across one step.
            new GameObject("Analytics").AddComponent<UnityAnalyticsIntegration>();
            var info = new GameObject("SystemInfo").AddComponent<UASendSystemInfo>();
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                EngineLoop.Step(0.02f);
            }
            finally
            {
                Console.SetOut(console);
            }
            // After the step analytics reports as initialized and the sender has destroyed itself
            // (a destroyed Unity object compares as false), and nothing in the log mentions an
            // exception.
            Assert.True(UnityAnalyticsIntegration.Initialized);
            Assert.False(info);
            Assert.DoesNotContain("Exception", log.ToString());
        }

        [Fact]
        public void TheCamerasImageEffectsGiveTheirShadersTheSaturationWithinZeroToOne()
        {
            // Grayscale gets no shader and a saturation of 1.5, while sepia gets its shader and
            // 0.25. After one step grayscale has found its own shader, and both materials carry
            // the saturation kept within 0 to 1, so 1.5 becomes 1 and 0.25 passes through.
            var camera = new GameObject("Camera", typeof(Camera));
            var grayscale = camera.AddComponent<GrayscaleSmoothEffect>();
            grayscale.saturation = 1.5f;
            var sepia = camera.AddComponent<SepiaToneSmoothEffect>();
            sepia.shader = Shader.Find("Hidden/Sepia Tone Smooth Effect");
            sepia.saturation = 0.25f;

            EngineLoop.Step(0.02f);

            Assert.Equal("Hidden/Grayscale Smooth Effect", grayscale.shader.name);
            Assert.Equal(1f, grayscale.material.GetFloat("_Saturation"));
            Assert.Equal(0.25f, sepia.material.GetFloat("_Saturation"));
            Assert.Equal(sepia.color, sepia.material.GetColor("_Color"));
        }

        [Fact]
        public void TheSearchScenesButtonsLoadTheirScenes()
        {
            // Demo holds only a SceneControl; the two search scenes are empty.
            EngineLoop.Scenes["Demo"] = () => new GameObject("SceneControl", typeof(SceneControl));
            EngineLoop.Scenes["VideoSearch"] = () => { };
            EngineLoop.Scenes["ChannelSearch"] = () => { };
            // A press 10 pixels below the top edge loads VideoSearch, and one 10 pixels above the
            // bottom edge loads ChannelSearch (Unity screen y grows upward). Demo is reloaded
            // before each press so that every click starts from the same scene.
            foreach (var click in new[] { new { y = Screen.height - 10, scene = "VideoSearch" }, new { y = 10, scene = "ChannelSearch" } })
            {
                EngineLoop.LoadScene("Demo");
                UnityEngine.Input.mousePosition = new Vector3(100, click.y, 0);
                // The button is held down during exactly one step and then released, so the
                // control sees the press in that frame.
                UnityEngine.Input.SetMouseButton(0, true);
                EngineLoop.Step(0.02f);
                UnityEngine.Input.SetMouseButton(0, false);
                Assert.Equal(click.scene, Application.loadedLevelName);
            }
        }

        [Fact]
        public void TheTreeScalerRescalesOnlyTheTreesOfTheListedPrefabs()
        {
            var pine = new GameObject("Pine");
            var terrain = new GameObject("Terrain").AddComponent<Terrain>();
            terrain.terrainData = new TerrainData
            {
                treePrototypes = new[] { new TreePrototype { prefab = pine }, new TreePrototype { prefab = new GameObject("Oak") } },
                treeInstances = new[] { new TreeInstance { prototypeIndex = 0, widthScale = 1, heightScale = 1 }, new TreeInstance { prototypeIndex = 1, widthScale = 1, heightScale = 1 } },
            };
            var scaler = new GameObject("Scaler").AddComponent<ScaleTerrainTrees>();
            // GetTerrainTrees fills treePrefabs from the terrain's prototypes, here Pine and Oak;
            // the list is then cut down to Pine alone.
            scaler.GetTerrainTrees();
            Assert.Equal(2, scaler.treePrefabs.Length);
            scaler.treePrefabs = new UnityEngine.Object[] { pine };
            // With minScale above maxScale and height off, the expected result widens only the
            // Pine instance to 2. Its height and both scales of the Oak instance stay at 1.
            scaler.minScale = 2;
            scaler.maxScale = 1;
            scaler.height = false;

            scaler.ScaleTrees();

            Assert.Equal(new[] { 2f, 1f, 1f, 1f }, terrain.terrainData.treeInstances.SelectMany(t => new[] { t.widthScale, t.heightScale }));
        }
    }
}
