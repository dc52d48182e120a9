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
        static readonly string[] Buttons = { "ButtonPlay", "ButtonDownload", "ButtonUpdate", "ButtonDelete" };

        readonly string www;
        readonly ContentServer server;

        public LauncherTests()
        {
            typeof(Daltalia.QuavaRel.Client.ClientImplementation).GetField("isActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
            www = System.IO.Path.Combine(Root, "www");
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = new ContentServer(www, port);
        }

        public override void Dispose()
        {
            server.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Writes the files (name, content) under the server's folder, or packed into the container at
        /// pack when it is given.
        /// </summary>
        void Serve(string folder, string pack, params string[] files)
        {
            var dir = System.IO.Path.Combine(www, folder);
            Directory.CreateDirectory(dir);
            for (var i = 0; i < files.Length; i += 2)
                File.WriteAllText(System.IO.Path.Combine(dir, files[i]), files[i + 1]);
            if (pack != null)
                FilePacker.PackFiles(Enumerable.Range(0, files.Length / 2).Select(i => System.IO.Path.Combine(dir, files[2 * i])).ToArray(), System.IO.Path.Combine(dir, pack));
        }

        static void StepUntil(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                Assert.True(DateTime.Now < deadline, "timed out in " + Application.loadedLevelName + " showing " + Shown());
                EngineLoop.Step(0.05f);
                Thread.Sleep(5);
            }
        }

        static string Shown()
        {
            return string.Join(",", Buttons.Where(name => GameObject.Find(name) != null));
        }

        static void Click(string name)
        {
            GameObject.Find(name).GetComponent<UnityEngine.UI.Button>().OnPointerClick(new PointerEventData());
        }

        [Fact]
        public void TheLauncherDownloadsInstallsUpdatesDeletesAndPlaysAProject()
        {
            Serve("chudov/pc", "data.bin", "start_scene.ab", "start 1", "main_scene.ab", "main 1");
            Scenes.Register();
            EngineLoop.Scenes["StartScene"] = () => Scenes.StartScreen(0.01f, 0.01f, "", "Launcher_scene", true);
            EngineLoop.Scenes["Launcher_scene"] = () => Scenes.LauncherScene(server.Url.TrimEnd('/'));
            EngineLoop.Scenes["Start_scene_Chudov"] = () => new GameObject("Chudov");
            var project = Application.persistentDataPath + "/3dcontent/chudov/";
            EngineLoop.LoadScene("StartScene");

            StepUntil(() => Shown() == "ButtonDownload");
            Click("ButtonDownload");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Assert.Equal("start 1", File.ReadAllText(project + "start_scene.ab"));
            Assert.Equal("main 1", File.ReadAllText(project + "main_scene.ab"));
            Assert.False(File.Exists(project + "data.bin"));

            Serve("chudov/pc", "data.bin", "start_scene.ab", "start 2", "main_scene.ab", "main 2");
            EngineLoop.LoadScene("Launcher_scene");
            StepUntil(() => Shown() == "ButtonUpdate");
            Click("ButtonUpdate");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Assert.Equal("start 2", File.ReadAllText(project + "start_scene.ab"));
            EngineLoop.LoadScene("Launcher_scene");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");

            GameObject.Find("ButtonDelete").GetComponent<uScript_ReceiveSignal>().ReceiveSignal("OKDelete");
            Assert.Equal("ButtonDownload", Shown());
            Assert.False(Directory.Exists(project));

            Click("ButtonDownload");
            StepUntil(() => Shown() == "ButtonPlay,ButtonDelete");
            Click("ButtonPlay");
            StepUntil(() => Application.loadedLevelName == "Start_scene_Chudov");
            Assert.NotNull(GameObject.Find("Chudov"));
        }
    }
}
