/*
 * Tests three uScript graphs by hosting each graph in a GameObject, stepping the engine loop and
 * then driving the graph's inputs or watched objects. The first test calls two load-path graphs
 * with a project name and server root and compares every output path. The second test passes one
 * set of UI objects to each launcher state input and checks which objects are active. The third
 * test changes a trigger count and steps twice before checking the markers. Url builds the file
 * URLs expected in the first test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Daltalia.Tests
{
    public class uScriptTests : EngineTest
    {
        [Fact]
        public void LoadPathsGraphsGiveTheProjectsDownloadURLsAndLocalPaths()
        {
            new GameObject("_uScript", typeof(uScript_MasterComponent));
            var launcher = new GameObject("Launcher", typeof(uScript_GraphHost<uScriptGraph_LauncherGetLoadPaths>), typeof(uScript_GraphHost<uScriptGraph_GetLoadPaths>));
            // Graph is read from the hosts only after one engine step has run.
            EngineLoop.Step(0.02f);
            var newGraph = launcher.GetComponent<uScript_GraphHost<uScriptGraph_LauncherGetLoadPaths>>().Graph;
            uScriptGraph_LauncherGetLoadPaths.LogicEventArgs raised = null;
            newGraph.Out += (sender, args) => raised = args;
            // Eleven slots receive the new graph's outputs; the older graph's call below reuses
            // the first ten.
            var p = new string[11];

            // The new graph takes the project name first and the server root second; the older
            // graph at the second call takes them in reverse order.
            newGraph.In(new object[] { "chudov" }, new object[] { "http://server/" }, out p[0], out p[1], out p[2], out p[3], out p[4], out p[5], out p[6], out p[7], out p[8], out p[9], out p[10]);

            var dir = Application.persistentDataPath + "/3dcontent/chudov";
            Assert.Equal(new[] { dir, "http://server/chudov/pc/data.bin", dir + "/start_scene.ab", Url(dir + "/start_scene.ab"), dir + "/data.bin", dir + "/desc.xml", dir + "/descdata.xml", "data.bin", dir + "/main_scene.ab", Url(dir + "/main_scene.ab"), Url(dir + "/desc.xml") }, p);
            // The Out event must carry the same download URL as the second out parameter.
            Assert.Equal(p[1], raised.DataZip_URL);

            var oldGraph = launcher.GetComponent<uScript_GraphHost<uScriptGraph_GetLoadPaths>>().Graph;
            oldGraph.In(new object[] { "http://server/" }, new object[] { "chudov" }, out p[0], out p[1], out p[2], out p[3], out p[4], out p[5], out p[6], out p[7], out p[8], out p[9]);

            // The older graph expects no "3dcontent" level in the local folder, and it fetches
            // start_scene, desc and main_scene one by one from the pc folder instead of one
            // data.bin.
            dir = Application.persistentDataPath + "/chudov";
            var remote = "http://server/chudov/pc/";
            // Only ten entries are compared because the older graph has ten outputs; p[10] still
            // holds the value from the first call.
            Assert.Equal(new[] { dir, remote + "start_scene.ab", dir + "/start_scene.ab", Url(dir + "/start_scene.ab"), remote + "desc.xml", remote + "main_scene.ab", dir + "/desc.xml", dir + "/main_scene.ab", Url(dir + "/desc.xml"), Url(dir + "/main_scene.ab") }, p.Take(10));
        }

        [Fact]
        public void LauncherUIStateShowsTheButtonsOfEachStateAndThePercentage()
        {
            // Sets the static isActivated field of the client class to false through reflection
            // before the graph is created.
            typeof(Daltalia.QuavaRel.Client.ClientImplementation).GetField("isActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
            new GameObject("LauncherMode").AddComponent<LauncherMode>().IsLauncherMode = true;
            var whiteScreen = new GameObject("WhiteScreen", typeof(UnityEngine.UI.Image)).GetComponent<UnityEngine.UI.Image>();
            string[] names = { "ButtonPlay", "ImageProgress", "ButtonDelete", "TextProgress", "WaitControl", "ButtonUpdate", "ButtonDownload" };
            // Each object carries both a Button and a Text, so an input can use either component
            // on any object.
            var o = names.ToDictionary(n => n, n => new GameObject(n, typeof(UnityEngine.UI.Button), typeof(UnityEngine.UI.Text)));
            var graph = new GameObject("LauncherUI", typeof(uScript_GraphHost<uScriptGraph_LauncherUIState>)).GetComponent<uScript_GraphHost<uScriptGraph_LauncherUIState>>().Graph;
            EngineLoop.Step(0.02f);
            var text = o["TextProgress"].GetComponent<UnityEngine.UI.Text>();
            // The joined string follows the fixed order of names, not the order in which objects
            // were activated.
            System.Func<string> shown = () => string.Join(",", names.Where(n => o[n].activeSelf));
            // Every state input gets the same seven objects in its own parameter order, with
            // ButtonDownload last, and the value is wrapped as a one-element array.
            System.Action<System.Action<GameObject, GameObject, GameObject, GameObject, GameObject, GameObject, float[], GameObject>, float> enter =
                (input, value) => input(o["ButtonPlay"], o["ImageProgress"], o["ButtonDelete"], o["TextProgress"], o["WaitControl"], o["ButtonUpdate"], new[] { value }, o["ButtonDownload"]);

            enter(graph.Loading, 0.3f);
            Assert.Equal("ImageProgress,TextProgress", shown());
            Assert.Equal("0%", text.text);
            Assert.False(whiteScreen.enabled);
            // 0.456 shows as "46%", rounded to a whole percent, while the 0.3 passed to Loading
            // still showed "0%".
            enter(graph.Progress, 0.456f);
            Assert.Equal("46%", text.text);

            enter(graph.AfterLoad, 0f);
            Assert.Equal("TextProgress,ButtonDownload", shown());
            enter(graph.Play, 0f);
            Assert.Equal("ButtonPlay,ButtonDelete,TextProgress", shown());
            enter(graph.AfterPlay, 0f);
            // AfterPlay leaves the Play button in place but makes it non-interactable, and it
            // turns the white screen on.
            Assert.True(whiteScreen.enabled);
            Assert.False(o["ButtonPlay"].GetComponent<UnityEngine.UI.Button>().interactable);
            enter(graph._Update, 0f);
            Assert.Equal("ButtonDelete,TextProgress,ButtonUpdate", shown());
            enter(graph.WaitProgress, 0f);
            Assert.True(o["WaitControl"].activeSelf);
        }

        [Fact]
        public void InfoMarkersFollowTheTriggerCountAndTheExteriorEachFrame()
        {
            var trigger = new GameObject("Trigger", typeof(TriggerCount));
            var interior = new[] { new GameObject("InteriorMarker1"), new GameObject("InteriorMarker2") };
            // The first interior marker starts inactive, so the check below shows that the graph
            // turns it on.
            interior[0].SetActive(false);
            var exterior = new GameObject("ExteriorMarker");
            var markers = new GameObject("Markers");
            // The host stays inactive while the graph's four fields are assigned, and it is
            // activated only after all of them are set.
            markers.SetActive(false);
            var graph = markers.AddComponent<uScript_GraphHost<uScriptGraph_BaryshnikovInteriorInfoMarkers>>().Graph;
            graph.Trigger = trigger;
            graph.InteriorInfoMarkersList = interior;
            graph.ExteriorInfoMarkersList = new[] { exterior };
            graph.Exterior = new GameObject("Exterior");
            markers.SetActive(true);

            trigger.GetComponent<TriggerCount>().triggerCount = 1;
            // Two steps run after each trigger change before the markers are checked.
            EngineLoop.Step(0.02f);
            EngineLoop.Step(0.02f);
            Assert.All(interior, marker => Assert.True(marker.activeSelf));
            Assert.False(exterior.activeSelf);

            trigger.GetComponent<TriggerCount>().triggerCount = 0;
            EngineLoop.Step(0.02f);
            EngineLoop.Step(0.02f);
            Assert.All(interior, marker => Assert.False(marker.activeSelf));
            Assert.True(exterior.activeSelf);
        }

        static string Url(string path)
        {
            return "file:///" + path.TrimStart('/');
        }
    }
}
