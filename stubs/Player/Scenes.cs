// Stand-in for the Unity player's scenes: for each scene, the shortest list of objects and field values that its own
// classes look up, as the engine would read them from the scene file.
using System;
using System.IO;
using System.Security.Cryptography;
using Daltalia.Cameras;
using Daltalia.IO.Tools;
using Daltalia.QuavaRel.Client;
using Daltalia.UI;
using Daltalia.Vive;
using UnityEngine;
using UnityEngine.Events;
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
        EngineLoop.Scenes["Main_scene"] = () =>
        {
            BuildData();
            new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
            ViewerTourAndVive();
        };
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

    /// <summary>
    /// The viewer's virtual tour and Vive rig. The tour: a sequence of 10 s, its voice from 0 s in the
    /// language of the interface (a silent placeholder clip a language), its image fading in from 1 s and out by
    /// 7 s, its caption from 2 s to 6 s; the tour camera, inactive until the tour's button; the tour's buttons,
    /// which call the tour's state and sequencer nodes as a graph does. Vive: the camera "ViveWalkCamera"
    /// (headset and two controllers, devices 1 and 2) under its registrator; the objects of Vive mode, which
    /// ViveStartUp activates when the headset is there (the nav mesh, a scene-select object in front of the
    /// head, the context menu's activator and menu, whose trigger clicks the tour's buttons in turn), and the
    /// desktop's tour buttons, which it deactivates.
    /// </summary>
    static void ViewerTourAndVive()
    {
        var tour = Add<USSequencer>("Tour", sequence =>
        {
            sequence.Duration = 10f;
            var voice = TourEvent<USPlayAudioEvent>(sequence, "Voice", 0f, 10f);
            voice.gameObject.AddComponent<USPlayAudioEventLocalization>().localizeAudio = Array.ConvertAll(new[] { "ru", "fr", "de" }, language =>
                new USPlayAudioEventLocalization.LocalizeAudio { Language = language, AudioClip = AudioClip.Create("Tour_" + language, 441000, 1, 44100, false) });
            var fade = TourEvent<USFadeImageEvent>(sequence, "Fade", 1f, 6f);
            fade.imageComponentName = "TourImage";
            fade.sprite = new Sprite();
            var caption = TourEvent<USSetTextEvent>(sequence, "Caption", 2f, 4f);
            caption.textComponentName = "TourText";
            caption.text = "The hall";
        });
        new GameObject("TourImage", typeof(Image)).GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        new GameObject("TourText", typeof(Text));
        var tourCamera = Screen("VirtualTourCamera", typeof(VirtualTourCamera));
        new GameObject("Camera", typeof(Camera)).transform.SetParent(tourCamera.transform, false);

        var sequences = new uScriptAct_VirtualTourSequencerSequences();
        var current = new uScriptAct_VirtualTourSequencerCurrentSequence();
        var toggle = new uScriptAct_Toggle();
        var tourState = new uScript_VirtualTourState();
        var playing = new uScript_VirtualTourPlayingState();
        var paused = new uScript_VirtualTourPausedState();
        var stop = new uScript_VirtualTourStopState();
        UnityAction enter = () =>
        {
            GameObject[] listed;
            GameObject selected;
            int index;
            sequences.Set(new[] { tour.gameObject }, out listed);
            current.SetFirst(null, 0, out selected, out index);
            toggle.TurnOn(new[] { tourCamera }, false);
            tourState.Activate();
        };
        var desktop = new GameObject("TourButtons");
        var menu = Screen("ViveMenu");
        foreach (var panel in new[] { desktop, menu })
        {
            TourButton(panel, "TourButton", enter);
            TourButton(panel, "TourPlay", playing.Activate);
            TourButton(panel, "TourPause", paused.Activate);
            TourButton(panel, "TourStop", stop.Activate);
        }
        menu.AddComponent<CyclickButtonsClicker>();

        var rig = Screen("ViveCameras");
        var vive = new GameObject("ViveWalkCamera");
        vive.transform.SetParent(rig.transform, false);
        var head = new GameObject("Head", typeof(Camera));
        head.transform.SetParent(vive.transform, false);
        head.transform.localPosition = new Vector3(0f, 1.6f, 0f);
        var controllers = new GameObject("Controllers", typeof(SteamVR_ControllerManager));
        controllers.transform.SetParent(vive.transform, false);
        controllers.GetComponent<SteamVR_ControllerManager>().objects = Array.ConvertAll(new[] { "Left", "Right" }, name =>
        {
            var controller = new GameObject(name, typeof(SteamVR_TrackedObject));
            controller.transform.SetParent(controllers.transform, false);
            controller.GetComponent<SteamVR_TrackedObject>().index = (SteamVR_TrackedObject.EIndex)(name == "Left" ? 1 : 2);
            return controller;
        });
        var viveCamera = vive.AddComponent<ViveCamera>();
        rig.AddComponent<UnityCameraRegistrator>().initialCamera = viveCamera;
        rig.SetActive(true);

        var objects = Screen("ViveObjects");
        var navMesh = new GameObject("ViveNavMesh", typeof(ViveNavMesh));
        navMesh.transform.SetParent(objects.transform, false);
        navMesh.GetComponent<ViveNavMesh>().GroundMaterial = new Material();
        var select = new GameObject("SceneSelect", typeof(ViveSceneSelectObject));
        select.transform.SetParent(objects.transform, false);
        select.transform.position = new Vector3(0f, 1f, 1f);
        select.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        select.GetComponent<ViveSceneSelectObject>().levelName = "Main_scene";
        var contextMenu = new GameObject("ContextMenu", typeof(ViveContextMenuActivator));
        contextMenu.transform.SetParent(objects.transform, false);
        contextMenu.GetComponent<ViveContextMenuActivator>().menuObject = menu;
        menu.transform.SetParent(objects.transform, false);
        Add<ViveStartUp>("ViveStartUp", startUp =>
        {
            startUp.toActivate = new[] { objects };
            startUp.toDctivate = new[] { desktop };
            startUp.viveCamera = viveCamera;
        });
    }

    /// <summary>An event of a tour's sequence, on its own object under the sequence.</summary>
    static T TourEvent<T>(USSequencer sequence, string name, float fireTime, float duration) where T : USEventBase
    {
        var go = new GameObject(name);
        go.transform.SetParent(sequence.transform, false);
        var e = go.AddComponent<T>();
        e.FireTime = fireTime;
        e.Duration = duration;
        return e;
    }

    static void TourButton(GameObject panel, string name, UnityAction click)
    {
        var go = new GameObject(name, typeof(Button));
        go.transform.SetParent(panel.transform, false);
        go.GetComponent<Button>().onClick.AddListener(click);
    }
}
