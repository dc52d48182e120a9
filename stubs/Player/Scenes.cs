// Stand-in for the Unity player's scenes: for each scene, the shortest list of objects and field values that its own
// classes look up, as the engine would read them from the scene file.
using System;
using System.IO;
using System.Security.Cryptography;
using Daltalia.IO.Tools;
using Daltalia.QuavaRel.Client;
using Daltalia.UI;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// The table, the first scene first: the start screen of the launcher's build, the launcher, and
    /// the PAK client's start screen and scene. The launcher's server is LAUNCHER_SERVER, else the
    /// content server's on this machine.
    /// </summary>
    public static void Register()
    {
        EngineLoop.Scenes["StartScene"] = () => StartScreen(2f, 1.5f, "", "Launcher_scene", true);
        EngineLoop.Scenes["Launcher_scene"] = () => LauncherScene(Environment.GetEnvironmentVariable("LAUNCHER_SERVER") ?? "http://127.0.0.1:8000");
        EngineLoop.Scenes["PAK_StartScene"] = () =>
        {
            StartScreen(2f, 1.5f, "", "PAK_ClientScene_scene", false);
            new GameObject("Client").AddComponent<ClientBehavior>();
        };
        EngineLoop.Scenes["PAK_ClientScene_scene"] = PakClientScene;
    }

    /// <summary>
    /// The objects are made inactive, given their fields, then activated, as the engine loads a scene.
    /// </summary>
    static T Add<T>(string name, Action<T> fields) where T : Component
    {
        var go = new GameObject(name);
        go.SetActive(false);
        var component = go.AddComponent<T>();
        fields(component);
        go.SetActive(true);
        return component;
    }

    static GameObject Screen(string name, params Type[] components)
    {
        var go = new GameObject(name, components);
        go.SetActive(false);
        return go;
    }

    /// <summary>
    /// The build data that the build step packs from StreamingAssets/BuildData, stamped with its own hash.
    /// </summary>
    static void BuildData()
    {
        Add<StoragePersistentData>("_StoragePersistentData", storage =>
        {
            storage.TextAsset = BuildStep.Pack(Path.Combine(Application.streamingAssetsPath, "BuildData"));
            storage.TimeStamp = Convert.ToBase64String(MD5.HashData(System.Text.Encoding.UTF8.GetBytes(storage.TextAsset.text)));
        });
    }

    /// <summary>
    /// The start screen: two splash images, the loading slider (hidden until the graph shows it), the
    /// build data, and the launcher mode of the build.
    /// </summary>
    public static void StartScreen(float delay, float fade, string mainAssetBundlePath, string levelName, bool launcherMode)
    {
        BuildData();
        Add<LauncherMode>("LauncherMode", mode => mode.IsLauncherMode = launcherMode);
        new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
        var splash1 = new GameObject("Splash1", typeof(Image));
        var splash2 = new GameObject("Splash2", typeof(Image));
        splash1.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        splash2.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        var slider = Screen("SliderLoading", typeof(Slider));
        Add<uScript_GraphHost<uScriptGraph_StartScene>>("StartScene", host =>
        {
            host.Graph.Delay = delay;
            host.Graph.Fade = fade;
            host.Graph.ImageList = new[] { splash1, splash2 };
            host.Graph.Slider = slider;
            host.Graph.Level_Name = levelName;
            host.Graph.MainAssetBundlePath = mainAssetBundlePath;
        });
    }

    /// <summary>
    /// The launcher: its graph, the buttons and progress image it shows (hidden until it shows them),
    /// the progress text, the white screen it fades to on Play, and the object that cancels the
    /// downloads at quit.
    /// </summary>
    public static void LauncherScene(string server)
    {
        new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
        new GameObject("WhiteScreen", typeof(Image));
        new GameObject("CancelAllWebClient", typeof(CancelAllWebClient));
        Add<uScript_GraphHost<uScriptGraph_LauncherNew>>("Launcher", host =>
        {
            host.Graph.Server_DALTALIA = server;
            host.Graph.ButtonPlay = Screen("ButtonPlay", typeof(Button));
            host.Graph.ButtonDownload = Screen("ButtonDownload", typeof(Button));
            host.Graph.ButtonUpdate = Screen("ButtonUpdate", typeof(Button));
            host.Graph.ButtonDelete = Screen("ButtonDelete", typeof(Button));
            host.Graph.ImageProgress = Screen("ImageProgress", typeof(Image));
            host.Graph.TextProgress = new GameObject("TextProgress", typeof(Text));
            host.Graph.WaitControl = Screen("WaitControl");
            host.Graph.ProgressSlider = new GameObject("Loading", typeof(Slider));
        });
    }

    /// <summary>
    /// The PAK client's scene: its startup graph with the screens it switches (the excursion screens
    /// with their video and its graph), the slide show, and the individual usage toggles.
    /// </summary>
    public static void PakClientScene()
    {
        BuildData();
        new GameObject("PAK_Root");
        new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
        Add<uScript_GraphHost<uScriptGraph_PAK_Startup>>("PAK_Startup", host =>
        {
            host.Graph.BlackScreen = Screen("BlackScreen");
            host.Graph.ExcursionWithGuide = Screen("ExcursionWithGuide", typeof(VideoComponent), typeof(uScript_GraphHost<ExcursionVideoGraph>));
            host.Graph.ExcursionWithoutGuide = Screen("ExcursionWithoutGuide", typeof(VideoComponent), typeof(uScript_GraphHost<ExcursionVideoGraph>));
            host.Graph.IndividualUsage = Screen("IndividualUsage");
            host.Graph.WaitForConnection = new GameObject("WaitForConnection");
            host.Graph.WaitingForServerInstructions = Screen("WaitingForServerInstructions");
            host.Graph.WaitForConnectionNodeName = new GameObject("WaitForConnectionNodeName", typeof(Text));
            host.Graph.WaitForInstructionsNodeName = new GameObject("WaitForInstructionsNodeName", typeof(Text));
        });
        new GameObject("Slides", typeof(Image), typeof(AudioSource), typeof(SlideShowUpdater));
        Add<TransitToPAKIndividualUsage>("IndividualUsageToggles", transit =>
        {
            transit.browserToggle = new GameObject("BrowserToggle").AddComponent<Toggle>();
            transit.presentationToggle = new GameObject("PresentationToggle").AddComponent<Toggle>();
        });
    }
}
