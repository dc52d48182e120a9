/*
 * Runs the launcher flows end to end against a content server on a free loopback port. Each test
 * writes project files under the www folder, packed or loose, and registers scene builders with
 * EngineLoop. It then loads a scene and steps frames until the set of active launcher buttons
 * matches an expected string, clicking in between and checking the installed files on disk. The
 * tests cover the packed-install launcher, an older launcher driven by a descriptor of MD5 sums,
 * both automatic start graphs, tagged bundle unloading, a failing install, installs sharing or
 * cancelling one request per URL, and two debug screens. The constructor resets static client
 * state and picks the port before any test runs. Dispose disposes the server before the base
 * cleanup.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Daltalia.Launcher;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Daltalia.Tests
{
    /// <summary>
    /// The launcher against a content server on this machine, serving the project files each test makes.
    /// </summary>
    public class LauncherTests : EngineTest
    {
        /// <summary>
        /// Shown() reports active buttons in this array's order, so an expected value such as
        /// "ButtonPlay,ButtonDelete" follows this order and not the scene's order.
        /// </summary>
        static readonly string[] Buttons = { "ButtonPlay", "ButtonDownload", "ButtonUpdate", "ButtonDelete" };

        /// <summary>
        /// Folder under the test root that the ContentServer serves; Serve and ServeBundles write
        /// into it, and the Answer-based tests read packages from it.
        /// </summary>
        readonly string www;
        readonly ContentServer server;

        public LauncherTests()
        {
            // Sets the private static isActivated field of ClientImplementation back to false
            // through reflection, so each test starts from that value whatever an earlier test in
            // the same process left there.
            typeof(Daltalia.QuavaRel.Client.ClientImplementation).GetField("isActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
            www = System.IO.Path.Combine(Root, "www");
            // Port 0 lets the system choose a free loopback port; the listener is stopped right
            // after reading it so the ContentServer can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = new ContentServer(www, port);
        }

        public override void Dispose()
        {
            // The server goes first, before the base class runs its own cleanup.
            server.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Writes the files (name, content) under the server's folder, or packed into the container at
        /// pack when it is given.
        /// </summary>
        void Serve(string folder, string pack, params string[] files)
        {
            // files alternates name and content, so i walks the names and i + 1 is their text;
            // ("a.ab", "x", "b.ab", "y") writes two files. Nested folders such as "chudov/pc" are
            // created whole.
            var dir = System.IO.Path.Combine(www, folder);
            Directory.CreateDirectory(dir);
            for (var i = 0; i < files.Length; i += 2)
                File.WriteAllText(System.IO.Path.Combine(dir, files[i]), files[i + 1]);
            // With a pack name, the files.Length / 2 written paths are packed into folder/pack,
            // and the loose files stay beside the container; with null only loose files are
            // served.
            if (pack != null)
                FilePacker.PackFiles(Enumerable.Range(0, files.Length / 2).Select(i => System.IO.Path.Combine(dir, files[2 * i])).ToArray(), System.IO.Path.Combine(dir, pack));
        }

        /// <summary>
        /// Checks the condition before each step, so a condition already true returns without
        /// stepping the engine.
        /// </summary>
        static void StepUntil(Func<bool> condition)
        {
            // The deadline is wall-clock time, 20 seconds, while the engine advances 0.05 s per
            // loop; the 5 ms sleep gives background downloads real time to progress between steps.
            var deadline = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                // The failure message names the loaded level and the active buttons, which is the
                // state the tests wait on.
                Assert.True(DateTime.Now < deadline, "timed out in " + Application.loadedLevelName + " showing " + Shown());
                EngineLoop.Step(0.05f);
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// A scene's "_uScript" master, the launcher mode of the build, and a graph given its fields.
        /// </summary>
        static T Graph<T>(Action<T> fields) where T : uScriptLogic, new()
        {
            // The master object and a LauncherMode flagged on are created before the graph, and
            // the graph host stays inactive until fields has set its inputs, so those values are
            // in place when activation runs the host's Awake and OnEnable.
            new GameObject("_uScript", typeof(uScript_MasterComponent));
            new GameObject("LauncherMode").AddComponent<LauncherMode>().IsLauncherMode = true;
            var go = new GameObject(typeof(T).Name);
            go.SetActive(false);
            var graph = go.AddComponent<uScript_GraphHost<T>>().Graph;
            fields(graph);
            go.SetActive(true);
            return graph;
        }

        static GameObject Hidden(string name, Type component)
        {
            // Inactive objects are not found by GameObject.Find, so a hidden button does not count
            // in Shown() until the graph activates it.
            var go = new GameObject(name, component);
            go.SetActive(false);
            return go;
        }

        static string Shown()
        {
            // Lists only the active buttons, joined by commas; when none is active the result is
            // "", which the failing-install test relies on.
            return string.Join(",", Buttons.Where(name => GameObject.Find(name) != null));
        }

        static void Click(string name)
        {
            // Calls the button's click handler directly with a fresh PointerEventData. The button
            // must be active, since Find returns null otherwise and GetComponent then throws.
            GameObject.Find(name).GetComponent<UnityEngine.UI.Button>().OnPointerClick(new PointerEventData());
        }

        [Fact]
        public void TheLauncherDownloadsInstallsUpdatesDeletesAndPlaysAProject()
        {
            // Packs two bundles into data.bin under chudov/pc, the folder the launcher scene asks
            // for this project.
            Serve("chudov/pc", "data.bin", "start_scene.ab", "start 1", "main_scene.ab", "main 1");
            Scenes.Register();
            EngineLoop.Scenes["StartScene"] = () => Scenes.StartScreen(0.01f, 0.01f, "", "Launcher_scene", true);
            // The launcher scene is given the server URL without its trailing slash, unlike the
            // automatic start graphs, which are given server.Url as it is.
            EngineLoop.Scenes["Launcher_scene"] = () => Scenes.LauncherScene(server.Url.TrimEnd('/'));
            // The new launcher installs each project under
            // persistentDataPath/3dcontent/<project>/.
            var project = Application.persistentDataPath + "/3dcontent/chudov/";
            EngineLoop.LoadScene("StartScene");

            // With nothing installed only the Download button is active; after the install, Play
            // and Delete replace it.
            StepUntil(() => Shown() == "ButtonDownload");
            Click("ButtonDownload");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Assert.Equal("start 1", File.ReadAllText(project + "start_scene.ab"));
            Assert.Equal("main 1", File.ReadAllText(project + "main_scene.ab"));
            // The installed project holds the unpacked bundles but not the downloaded container.
            Assert.False(File.Exists(project + "data.bin"));

            // New contents on the server make a fresh launcher scene offer only Update. Once
            // updated, a second reload shows Play and Delete, so the updated state persists across
            // scene loads.
            Serve("chudov/pc", "data.bin", "start_scene.ab", "start 2", "main_scene.ab", "main 2");
            EngineLoop.LoadScene("Launcher_scene");
            StepUntil(() => Shown() == "ButtonUpdate");
            Click("ButtonUpdate");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Assert.Equal("start 2", File.ReadAllText(project + "start_scene.ab"));
            EngineLoop.LoadScene("Launcher_scene");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");

            // The delete signal goes straight to the button's receiver instead of through a click.
            // The assertions right after it run without stepping, so the buttons must change and
            // the project folder must be removed within this call.
            GameObject.Find("ButtonDelete").GetComponent<uScript_ReceiveSignal>().ReceiveSignal("OKDelete");
            Assert.Equal("ButtonDownload", Shown());
            Assert.False(Directory.Exists(project));

            Click("ButtonDownload");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Click("ButtonPlay");
            // Play leaves the launcher for the project's start scene, named from the project as
            // Start_scene_Chudov.
            StepUntil(() => Application.loadedLevelName == "Start_scene_Chudov");
            // The project's start screen finds the main bundle where the launcher installed it.
            Assert.Equal(project + "main_scene.ab", GameObject.Find("StartScene").GetComponent<uScript_GraphHost<uScriptGraph_StartScene>>().Graph.MainAssetBundlePath);
        }
    
        [Fact]
        public void PlayGoesOnThroughTheProjectsStartScreenToTheViewer()
        {
            Serve("chudov/pc", "data.bin", "start_scene.ab", "start", "main_scene.ab", "main");
            Scenes.Register();
            EngineLoop.Scenes["StartScene"] = () => Scenes.StartScreen(0.01f, 0.01f, "", "Launcher_scene", true);
            EngineLoop.Scenes["Launcher_scene"] = () => Scenes.LauncherScene(server.Url.TrimEnd('/'));

            // The same flow driven by a PlayerTests.Run script of waits, clicks and a final print,
            // whose text output the assertions search.
            var output = PlayerTests.Run("StartScene", "wait 40", "click ButtonDownload", "wait 30", "click ButtonPlay", "wait 300", "print");

            Assert.Contains("scene Start_scene_Chudov", output);
            // Only the output after the first "scene Main_scene" is searched for the camera; if
            // that text is missing, IndexOf gives -1 and Substring throws.
            Assert.Contains("camera OrbitViewCamera", output.Substring(output.IndexOf("scene Main_scene")));
        }

        [Fact]
        public void TheOldLauncherDownloadsTheBundlesCheckedByTheServersDescriptorAndOffersAnUpdate()
        {
            ServeBundles("start 1", "main 1");
            // Builds the old launcher graph with all four buttons and the progress image hidden,
            // so Shown() sees only what the graph activates. WhiteScreen is created by name only,
            // not assigned to a field.
            EngineLoop.Scenes["Launcher"] = () => Graph<uScriptGraph_Launcher>(g =>
            {
                g.Server_DALTALIA = server.Url.TrimEnd('/');
                g.ButtonPlay = Hidden("ButtonPlay", typeof(UnityEngine.UI.Button));
                g.ButtonDownload = Hidden("ButtonDownload", typeof(UnityEngine.UI.Button));
                g.ButtonUpdate = Hidden("ButtonUpdate", typeof(UnityEngine.UI.Button));
                g.ButtonDelete = Hidden("ButtonDelete", typeof(UnityEngine.UI.Button));
                g.ImageProgress = Hidden("ImageProgress", typeof(UnityEngine.UI.Image));
                g.TextProgress = new GameObject("TextProgress", typeof(UnityEngine.UI.Text));
                g.ProgressSlider = new GameObject("Loading", typeof(UnityEngine.UI.Slider));
                new GameObject("WhiteScreen", typeof(UnityEngine.UI.Image));
            });
            // The old launcher's install folder is under persistentDataPath itself, not under
            // 3dcontent.
            var project = Application.persistentDataPath + "//chudov/";
            EngineLoop.LoadScene("Launcher");

            StepUntil(() => Shown() == "ButtonDownload");
            Click("ButtonDownload");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Assert.Equal("start 1", File.ReadAllText(project + "start_scene.ab"));
            Assert.Equal("main 1", File.ReadAllText(project + "main_scene.ab"));
            // After a successful download the temporary folder for the project under
            // temporaryCachePath is gone.
            Assert.False(Directory.Exists(Application.temporaryCachePath + "/rallaza_temp/chudov"));

            ServeBundles("start 2", "main 2");
            EngineLoop.LoadScene("Launcher");
            // Unlike the new launcher, the old one offers Update together with Delete when the
            // descriptor's sums differ from the installed files.
            StepUntil(() => Shown() == "ButtonUpdate,ButtonDelete");
            Click("ButtonUpdate");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Assert.Equal("start 2", File.ReadAllText(project + "start_scene.ab"));

            ServeBundles("start 3", "main 3");
            // The descriptor was computed from "main 3", so overwriting the served file makes its
            // MD5 disagree with the descriptor. The failed update then removes the installed main
            // bundle and offers Download again.
            File.WriteAllText(System.IO.Path.Combine(www, "chudov/pc/main_scene.ab"), "main 3, damaged");
            EngineLoop.LoadScene("Launcher");
            StepUntil(() => Shown() == "ButtonUpdate,ButtonDelete");
            Click("ButtonUpdate");
            StepUntil(() => Shown() == "ButtonDownload");
            Assert.False(File.Exists(project + "main_scene.ab"));
        }

        /// <summary>
        /// The old launcher's server folder: the two bundles and the descriptor of their MD5 sums.
        /// </summary>
        void ServeBundles(string start, string main)
        {
            // The MD5 sums must be taken after Serve writes the files, since the descriptor
            // records each file as it now is on the server.
            Serve("chudov/pc", null, "start_scene.ab", start, "main_scene.ab", main);
            var desc = new DistributiveDesc();
            foreach (var name in new[] { "start_scene.ab", "main_scene.ab" })
                desc.Data.Add(new DistributiveDesc.FileDesc { name = name, md5 = MD5Hash.GetMD5Hash(System.IO.Path.Combine(www, "chudov/pc", name)) });
            desc.Save(System.IO.Path.Combine(www, "chudov/pc/desc.xml"));
        }

        [Fact]
        public void TheAutomaticStartInstallsTheProjectThenLoadsItsStartBundleAndScene()
        {
            Serve("demo/pc", "data.bin", "start_scene.ab", "start", "main_scene.ab", "main");
            EngineLoop.Scenes["Start_scene_demo"] = () => new GameObject("Demo");
            // The graph is created in the current scene without LoadScene, so it starts on
            // activation inside Graph and installs from the server URL as given.
            Graph<uScriptGraph_LauncherStartNew>(g =>
            {
                g.Project = "demo";
                g.Server_DALTALIA = server.Url;
                g.StartSceneName = "Start_scene_demo";
                g.SliderProgress = new GameObject("SliderLoading", typeof(UnityEngine.UI.Slider));
            });

            StepUntil(() => Application.loadedLevelName == "Start_scene_demo");
            // Installed under 3dcontent like the new launcher, and the start bundle's text shows
            // the package was unpacked.
            Assert.Equal("start", File.ReadAllText(Application.persistentDataPath + "/3dcontent/demo/start_scene.ab"));
        }

        /// <summary>
        /// The old automatic start: a missing bundle is downloaded; an installed one is checked against
        /// the server's descriptor (Equal: kept, Different: downloaded again), or kept unchecked when the
        /// descriptor can't be had.
        /// </summary>
        [Fact]
        public void TheOldAutomaticStartKeepsOrDownloadsTheStartBundleByItsMD5()
        {
            EngineLoop.Scenes["Start_scene_demo"] = () => new GameObject("Demo");
            EngineLoop.Scenes["AutoStart"] = () => Graph<uScriptGraph_LauncherStart>(g =>
            {
                g.Project = "demo";
                g.Server_DALTALIA = server.Url;
                g.StartSceneName = "Start_scene_demo";
                g.SliderProgress = new GameObject("SliderLoading", typeof(UnityEngine.UI.Slider));
            });
            // The old automatic start keeps its bundle directly under persistentDataPath/demo.
            var bundle = Application.persistentDataPath + "/demo/start_scene.ab";
            // Each call reloads the AutoStart scene, waits for the start scene to load, and
            // returns the installed bundle's text.
            Func<string> start = () =>
            {
                EngineLoop.LoadScene("AutoStart");
                StepUntil(() => Application.loadedLevelName == "Start_scene_demo");
                return File.ReadAllText(bundle);
            };
            Serve("demo/pc", null, "start_scene.ab", "start 1");
            var desc = new DistributiveDesc();
            desc.Data.Add(new DistributiveDesc.FileDesc { name = "start_scene.ab", md5 = MD5Hash.GetMD5Hash(System.IO.Path.Combine(www, "demo/pc/start_scene.ab")) });
            desc.Save(System.IO.Path.Combine(www, "demo/pc/desc.xml"));

            Assert.Equal("start 1", start());
            File.WriteAllText(System.IO.Path.Combine(www, "demo/pc/start_scene.ab"), "start 2");
            // The descriptor still holds the MD5 of "start 1", which equals the installed file, so
            // the changed server file is not fetched.
            Assert.Equal("start 1", start());
            desc.Data[0].md5 = MD5Hash.GetMD5Hash(System.IO.Path.Combine(www, "demo/pc/start_scene.ab"));
            desc.Save(System.IO.Path.Combine(www, "demo/pc/desc.xml"));
            // Now the descriptor's MD5 is that of "start 2", which differs from the installed
            // "start 1", so the bundle is downloaded again.
            Assert.Equal("start 2", start());
            File.Delete(System.IO.Path.Combine(www, "demo/pc/desc.xml"));
            File.WriteAllText(System.IO.Path.Combine(www, "demo/pc/start_scene.ab"), "start 3");
            // With the descriptor deleted, the installed "start 2" is kept although the server now
            // holds "start 3".
            Assert.Equal("start 2", start());
        }

        [Fact]
        public void TheBundlesOfATagAreUnloadedTogetherWhenAnObjectAsksForIt()
        {
            // Two bundles under one tag and one under another, registered through the same action
            // node.
            var tagged = new[] { new AssetBundle(), new AssetBundle() };
            var other = new AssetBundle();
            var add = new uScriptAct_AddAssetBundleWithTag();
            add.In("muarlauncher", tagged[0]);
            add.In("muarlauncher", tagged[1]);
            add.In("other", other);

            new GameObject("Unload", typeof(UnloadAssetBundlesWithTag));
            // One step lets the new object act. No tag is set on it here, so the assertions expect
            // it to unload the "muarlauncher" bundles and leave "other". The checks use the
            // engine's equality, under which a destroyed object compares equal to null.
            EngineLoop.Step(0.05f);

            Assert.True(tagged.All(bundle => bundle == null));
            Assert.False(other == null);
        }

        [Fact]
        public void AnInstallThatFailsInstallsNothingAndOffersTheDownloadAgain()
        {
            // Nothing is served in this test, so the package request fails.
            EngineLoop.Scenes["Launcher_scene"] = () => Scenes.LauncherScene(server.Url.TrimEnd('/'));
            new GameObject("LauncherMode").AddComponent<LauncherMode>().IsLauncherMode = true;
            EngineLoop.LoadScene("Launcher_scene");
            StepUntil(() => Shown() == "ButtonDownload");

            Click("ButtonDownload");
            // Right after the click, with no step, every button is hidden while the install runs.
            Assert.Equal("", Shown());
            StepUntil(() => Shown() == "ButtonDownload");
            // After the failure, Download is offered again and no project folder is left behind.
            Assert.False(Directory.Exists(Application.persistentDataPath + "/3dcontent/chudov"));
        }

        /// <summary>
        /// A server that takes the request and never answers: the package is being installed, a second
        /// install of it follows the first instead of asking again, and quitting cancels it.
        /// </summary>
        [Fact]
        public void AnInstallRunsOnceAURLAndQuittingCancelsIt()
        {
            // This listener accepts a connection but the test never replies, so any request to it
            // stays pending.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/demo/pc/data.bin";
            var dir = Application.persistentDataPath + "/3dcontent/demo";
            // The object that cancels web requests must exist before Quit for the pending installs
            // to be stopped.
            new GameObject("CancelAllWebClient", typeof(CancelAllWebClient));
            // Two install nodes for the same URL and target, each counting its Error events.
            var installs = new[] { new uScriptAct_InstallFiles(), new uScriptAct_InstallFiles() };
            var errors = 0;
            float progress;
            foreach (var install in installs)
            {
                install.Error += (sender, args) => errors++;
                install.In(url, dir + "/data.bin", dir, dir + "/descdata.xml", "data.bin", "\"1\"", out progress);
            }
            var downloading = new uScriptGraph_LauncherIsProjectDownloading();
            var said = "";
            downloading.IsDownloading += (sender, args) => said = "IsDownloading";
            downloading.IsNotDownloading += (sender, args) => said = "IsNotDownloading";

            // While the installs run, the URL is reported as downloading.
            downloading.In(url);
            Assert.Equal("IsDownloading", said);
            // One connection arrives and is accepted. After 200 ms no second one is pending, so
            // the second install follows the first request instead of opening its own.
            StepUntil(() => silent.Pending());
            var requests = silent.AcceptTcpClient();
            Thread.Sleep(200);
            Assert.False(silent.Pending());

            Application.Quit();
            // Quitting ends both installs, and each raises Error once, which makes 2. Afterwards
            // the URL is no longer downloading and the install folder was never created.
            StepUntil(() => installs.All(install => !install.UpdateProgress(out progress)));
            Assert.Equal(2, errors);
            downloading.In(url);
            Assert.Equal("IsNotDownloading", said);
            Assert.False(Directory.Exists(dir));
            requests.Close();
            silent.Stop();
        }

        /// <summary>
        /// Answers the listener's next request with body, giving its length only when withLength.
        /// </summary>
        static void Answer(TcpListener listener, byte[] body, bool withLength)
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var request = new StreamReader(stream);
                // Reads and discards the request up to the blank line that ends its headers, so
                // the reply is written only after the whole request.
                while (request.ReadLine() != "")
                {
                }
                // Connection: close lets the client end the body when the socket closes; without
                // Content-Length that close is the only end of the body, and it comes when the
                // using blocks dispose the client.
                var head = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\n" + (withLength ? "Content-Length: " + body.Length + "\r\n" : "") + "Connection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(body, 0, body.Length);
            }
        }

        /// <summary>
        /// An install follows a download node already fetching its package, and takes a package that the
        /// server sends without its length.
        /// </summary>
        [Fact]
        public void AnInstallFollowsADownloadOfItsURLAlreadyRunningAndTakesAPackageSentWithoutItsLength()
        {
            // The packed data.bin is served by hand through Answer, not through the ContentServer;
            // Answer does not check the request path.
            Serve("demo", "data.bin", "a.ab", "a 1");
            var package = File.ReadAllBytes(System.IO.Path.Combine(www, "demo", "data.bin"));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/demo/pc/data.bin";
            var dir = Application.persistentDataPath + "/3dcontent/demo";
            float progress;
            // First round: a LoadFile download of the same URL starts before the install, which
            // must follow it. Second round: the install alone, with the body sent without its
            // length.
            foreach (var withLength in new[] { true, false })
            {
                if (withLength)
                    new uScriptAct_LoadFile().Load(url, dir + "/copy.bin", false, false, "", out progress);
                var install = new uScriptAct_InstallFiles();
                var completed = false;
                install.Complete += (sender, args) => completed = true;
                install.In(url, dir + "/data.bin", dir, dir + "/descdata.xml", "data.bin", "\"1\"", out progress);
                // Answer serves exactly one connection per round. If the install opened a request
                // of its own beside LoadFile's, it would get no reply and StepUntil would time
                // out.
                Answer(listener, package, withLength);
                StepUntil(() => !install.UpdateProgress(out progress));
                Assert.True(completed, "withLength " + withLength);
                Assert.Equal("a 1", File.ReadAllText(dir + "/a.ab"));
                // Removes the install folder so the second round installs from scratch.
                Directory.Delete(dir, true);
            }
            listener.Stop();
        }

        [Fact]
        public void TheDebugScreensUnzipADownloadAndWriteADescriptorOnTheirStartButton()
        {
            Directory.CreateDirectory(www);
            // Each of the three zip entries contains its own name as text, so an extracted file
            // can be matched to its entry.
            using (var zip = System.IO.Compression.ZipFile.Open(System.IO.Path.Combine(www, "test.zip"), System.IO.Compression.ZipArchiveMode.Create))
            {
                foreach (var name in new[] { "desc.xml", "start_scene.ab", "main_scene.ab" })
                    using (var entry = new StreamWriter(zip.CreateEntry(name).Open()))
                        entry.Write(name);
            }
            var unzip = new GameObject("TestUnzip");
            unzip.AddComponent<TestUnzip>().url = server.Url + "test.zip";
            // The download and unzip must finish within the two frames the click steps.
            ClickTheFirstRow();
            Assert.Equal("main_scene.ab", File.ReadAllText(Application.persistentDataPath + "/testUnzip/main_scene.ab"));
            // Destroy takes effect at the end of the frame, so a step is needed before TestXML's
            // screen is added; otherwise the first row would still hold the unzip screen's button.
            UnityEngine.Object.Destroy(unzip);
            EngineLoop.Step(0.05f);

            new GameObject("TestXML", typeof(TestXML));
            ClickTheFirstRow();
            // The descriptor written by the XML screen is read back through DistributiveDesc.Load,
            // and its first entry's md5 field is checked.
            Assert.Equal("md5 md5 md5", DistributiveDesc.Load(Application.persistentDataPath + "/3dcontent/testxml/test.xml").Data[0].md5);
        }

        /// <summary>
        /// A mouse click on the first row of the immediate-mode GUI's layout, where a debug screen has
        /// its Start button.
        /// </summary>
        static void ClickTheFirstRow()
        {
            // Input's mouse position counts from the bottom-left, and the GUI layout from the
            // top-left, so Screen.height - 10 places the pointer 10 pixels into the first row.
            UnityEngine.Input.mousePosition = new Vector3(10f, Screen.height - 10f, 0f);
            // Press in one frame and release in the next, since an immediate-mode button reports
            // its click on the release over it.
            UnityEngine.Input.SetMouseButton(0, true);
            EngineLoop.Step(0.05f);
            UnityEngine.Input.SetMouseButton(0, false);
            EngineLoop.Step(0.05f);
        }
    }
}
