/*
 * Tests switching lightmaps through content states and saving those states. The Switcher helper
 * builds an inactive object, adds a LightmapsSwitcher, writes storedData on the
 * ContentStateSwitchHandler found on the same object, and only then activates it. The tests cover
 * the scene's night toggle, how a texture array becomes LightmapSettings.lightmaps, and how a
 * content-state switcher follows state changes. They also check how the state manager is restored
 * after EngineLoop.Reset.
 */
using System.Linq;
using Daltalia.ContentStates;
using Daltalia.DependencyInjection;
using Daltalia.LightMapping;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class LightmapTests : EngineTest
    {
        static LightmapsSwitcher Switcher(string storedData)
        {
            var go = new GameObject("Lightmaps");
            go.SetActive(false);
            var switcher = go.AddComponent<LightmapsSwitcher>();
            // GetComponent must find a ContentStateSwitchHandler right after
            // AddComponent<LightmapsSwitcher>, or this line throws. storedData is written while
            // the object is inactive.
            go.GetComponent<ContentStateSwitchHandler>().storedData = storedData;
            go.SetActive(true);
            return switcher;
        }

        [Fact]
        public void TheNightToggleTurnsItsContentStateOnLoadingItsLightmapsForTheSceneAndOffUnloadsThem()
        {
            ViewerPanelTests.LoadMainScene();
            var toggle = GameObject.Find("NightToggle").GetComponent<UnityEngine.UI.Toggle>();

            // Turning the toggle on should leave exactly one lightmap entry, with far and near
            // textures named for index 0.
            toggle.isOn = true;

            var lightmap = Assert.Single(LightmapSettings.lightmaps);
            Assert.Equal("LightmapFar-0", lightmap.lightmapFar.name);
            Assert.Equal("LightmapNear-0", lightmap.lightmapNear.name);

            toggle.isOn = false;
            // Turning it off leaves every slot of the switcher's texture array null.
            Assert.All(GameObject.Find("Lightmaps").GetComponent<LightmapsSwitcher>().lightmapsTextures, Assert.Null);
        }

        [Fact]
        public void SetLightmapsGoInPairsWithNearMapsOnlyWhenOneIsNamedSoAndAnEmptySetIsNotApplied()
        {
            var switcher = Switcher("");
            var far = new[] { new Texture2D(0, 0) { name = "LightmapFar-0" }, new Texture2D(0, 0) { name = "LightmapFar-1" } };
            // The textures are read as pairs of far and near: (far[0], unnamed) and (far[1],
            // null). The unnamed texture is not used as a near map, so both entries end with a
            // null near map.
            switcher.lightmapsTextures = new[] { far[0], new Texture2D(0, 0) { name = "" }, far[1], null };

            switcher.OnStateChanged(0);
            // The assertions run after both calls. The lightmaps set for state 0 are still in
            // LightmapSettings, and the array still holds far[1] at index 2.
            switcher.OnStateChanged(-1);

            Assert.Equal(far, LightmapSettings.lightmaps.Select(l => l.lightmapFar));
            Assert.All(LightmapSettings.lightmaps, l => Assert.Null(l.lightmapNear));
            Assert.Same(far[1], switcher.lightmapsTextures[2]);

            // An empty array for state 0 leaves the two existing entries in LightmapSettings.
            switcher.lightmapsTextures = new Texture2D[0];
            switcher.OnStateChanged(0);
            Assert.Equal(2, LightmapSettings.lightmaps.Length);
        }

        [Fact]
        public void StoredStatesAreSharedByGuidTheSwitcherFollowsTheFirstActiveAndTheManagerOutlastsARun()
        {
            var container = RootContext.GetContainer();
            var manager = container.Resolve<ContentStatesManager>();
            var serializer = container.Resolve<ContentStatesSerializer>();
            var snow = manager.CreateState("Snow");
            var day = manager.CreateState("Day");
            // One combo state holds Snow and then Day.
            manager.CreateComboState().AddSubstate(snow);
            manager.ComboStates.Single().AddSubstate(day);
            // The array is saved in the order day, snow, and the loaded switcher returns the same
            // states in that order.
            var switcher = serializer.LoadContentStateSwitcher(serializer.SaveStatesArray(new[] { day, snow }));
            Assert.Equal(new[] { day, snow }, switcher.States);
            var changes = new System.Collections.Generic.List<int>();
            switcher.OnStateChanged += changes.Add;

            // Snow on gives index 1 and day on gives 0, the first active state in the switcher's
            // order. Snow off leaves day active at 0, which is unchanged, so nothing is raised.
            // Day off gives -1. Four steps therefore give three changes.
            snow.Active = true;
            day.Active = true;
            snow.Active = false;
            day.Active = false;

            Assert.Equal(new[] { 1, 0, -1 }, changes);
            serializer.SaveContentStatesManager();
            // The manager is saved, the engine is reset, and the manager is loaded through the new
            // container.
            EngineLoop.Reset();
            container = RootContext.GetContainer();
            container.Resolve<ContentStatesSerializer>().LoadContentStatesManager();
            manager = container.Resolve<ContentStatesManager>();
            Assert.Equal(new[] { "Snow", "Day" }, manager.States.Select(s => s.Name));
            var combo = Assert.Single(manager.ComboStates);
            Assert.Equal("DaySnow", combo.Name);
            // The restored combo lists Day before Snow, the reverse of the manager's order and of
            // the order in which they were added.
            Assert.Equal(manager.States.Reverse(), combo.Substates);
        }
    }
}
