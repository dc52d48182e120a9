// Stand-in for the Unity player's scenes: for each scene, the shortest list of objects and field values that its own
// classes look up, as the engine would read them from the scene file.
using System;
using System.IO;
using System.Security.Cryptography;
using Daltalia.ApplicationStates;
using Daltalia.Camearas;
using Daltalia.Cameras;
using Daltalia.IO.Tools;
using Daltalia.QuavaRel.Client;
using Daltalia.UI;
using Daltalia.VirtualJoystick;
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
        EngineLoop.Scenes["Start_scene_Chudov"] = () => StartScreen(2f, 1.5f, InstalledMainBundle(), "Main_scene", true);
        EngineLoop.Scenes["Main_scene"] = MainScene;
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
            storage.TextAsset = StoragePersistentData.Pack(Path.Combine(Application.streamingAssetsPath, "BuildData"));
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
    /// The PAK client's scene: its startup graph with the screens it switches, the slide show, and
    /// the individual usage toggles.
    /// </summary>
    public static void PakClientScene()
    {
        BuildData();
        new GameObject("PAK_Root");
        new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
        Add<uScript_GraphHost<uScriptGraph_PAK_Startup>>("PAK_Startup", host =>
        {
            host.Graph.BlackScreen = Screen("BlackScreen");
            host.Graph.ExcursionWithGuide = Screen("ExcursionWithGuide");
            host.Graph.ExcursionWithoutGuide = Screen("ExcursionWithoutGuide");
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
    /// The main bundle of the launcher's project where the launcher installs it, found as the project's start scene
    /// finds its files, its project being the launcher's project's folder under the launcher's 3dcontent folder.
    /// </summary>
    static string InstalledMainBundle()
    {
        string directory, startBundleUrl, startBundleFile, startBundleLocalUrl, descUrl, mainBundleUrl, descFile, mainBundleFile, descLocalUrl, mainBundleLocalUrl;
        new uScriptGraph_GetLoadPaths().In(new object[] { "" }, new object[] { "3dcontent" + new uScriptGraph_LauncherNew().Project }, out directory, out startBundleUrl, out startBundleFile, out startBundleLocalUrl, out descUrl, out mainBundleUrl, out descFile, out mainBundleFile, out descLocalUrl, out mainBundleLocalUrl);
        return mainBundleFile;
    }

    /// <summary>
    /// The 3D viewer: the build data, the cameras, the ground and a zone with its snow and info markers, the
    /// graphs of the back button, the map and the touch navigation, the components that the modes switch (the
    /// Cardboard mode shows its panel in place of the desktop's interface), and a button for each mode.
    /// </summary>
    public static void MainScene()
    {
        BuildData();
        new GameObject("_uScript").AddComponent<uScript_MasterComponent>();
        var rig = new GameObject("Cameras");
        rig.SetActive(false);
        var walk = WalkCamera(rig);
        var fly = FlyCamera(rig);
        var orbit = OrbitViewCamera(rig);
        var top = TopViewCamera(rig);
        var cardboard = CardboardCamera(rig);
        rig.AddComponent<UnityCameraRegistrator>().initialCamera = orbit.GetComponent<UnityCamera>();
        rig.SetActive(true);
        Add<BoxCollider>("Ground", ground =>
        {
            ground.transform.position = new Vector3(0f, -0.5f, 0f);
            ground.size = new Vector3(200f, 1f, 200f);
        });
        Zone();
        var back = new GameObject("Back", typeof(Button));
        var cardboardPanel = Screen("CardboardPanel");
        Add<uScript_GraphHost<uScriptGraph_PreviousApplicationState>>("PreviousApplicationState", host =>
        {
            host.Graph.Button = back;
            host.Graph.CardboardPanel = cardboardPanel;
        });
        Map();
        TouchNavigation();
        Add<InputEventCursorLocker>("CursorLocker", locker =>
        {
            Set(locker, "axes", new string[0]);
            Set(locker, "keys", new string[0]);
            Set(locker, "buttons", new[] { "Fire1" });
        });
        var desktop = new GameObject("DesktopUI");
        var touch = new GameObject("TouchUI");
        Add<ApplicationStateSwitchHandlerComponent>("ApplicationStateSwitchHandler", handler => Set(handler, "states", States(handler,
            new object[] { ApplicationStateType.NavigationCardboard, new[] { cardboardPanel }, new[] { desktop } },
            new object[] { ApplicationStateType.Default, new[] { desktop }, new[] { cardboardPanel } })));
        var modes = new GameObject("ModeButtons");
        var navigation = new uScriptAct_NavigationState();
        var walkState = new uScriptAct_NavigationWalkState();
        var flyState = new uScriptAct_NavigationFlyState();
        var orbitState = new uScriptAct_OrbitViewState();
        var mapState = new uScriptAct_Interactive3DMap();
        var cardboardState = new uScriptAct_NavigationCardboardState();
        ModeButton(modes, "WalkButton", () =>
        {
            navigation.Activate();
            walkState.Activate(walk);
        });
        ModeButton(modes, "FlyButton", () =>
        {
            navigation.Activate();
            flyState.Activate(fly);
        });
        ModeButton(modes, "OrbitViewButton", () =>
        {
            navigation.Activate();
            orbitState.Activate(orbit);
        });
        ModeButton(modes, "MapButton", () => mapState.Activate(top));
        ModeButton(modes, "CardboardButton", () =>
        {
            navigation.Activate();
            cardboardState.Activate(cardboard);
        });
        Add<TouchModeChangeParentSwitcher>("ModeButtonsPlace", switcher =>
        {
            switcher.obj = modes;
            switcher.parentInDefault = desktop.transform;
            switcher.parentInTouch = touch.transform;
        });
    }

    /// <summary>
    /// A camera as the scene holds it: an object with its camera component and a child with the engine's camera.
    /// </summary>
    static GameObject AddCamera<T>(GameObject rig, string name, params Type[] head) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(rig.transform, false);
        var camera = new GameObject(head.Length > 0 ? "Head" : "Camera", typeof(Camera));
        foreach (var type in head)
        {
            camera.AddComponent(type);
        }
        camera.transform.SetParent(go.transform, false);
        go.AddComponent<T>();
        return go;
    }

    /// <summary>The walk camera stands on the ground, looking along the z axis.</summary>
    static GameObject WalkCamera(GameObject rig)
    {
        var walk = AddCamera<WalkCamera>(rig, "WalkCamera");
        walk.transform.position = new Vector3(0f, 1f, 0f);
        return walk;
    }

    /// <summary>The fly camera; its own component (issue 11) is not in the sources yet, so it is a plain UnityCamera.</summary>
    static GameObject FlyCamera(GameObject rig)
    {
        return AddCamera<UnityCamera>(rig, "FlyCamera");
    }

    /// <summary>The orbit view camera, first active, turning on its own after a wait without input.</summary>
    static GameObject OrbitViewCamera(GameObject rig)
    {
        var orbit = AddCamera<OrbitViewCamera>(rig, "OrbitViewCamera");
        orbit.AddComponent<OrbitViewWaitRotate>();
        orbit.transform.position = new Vector3(0f, 5f, -10f);
        return orbit;
    }

    /// <summary>
    /// The 3D map's camera high above the ground, looking down; its own component (issue 11) is not in the
    /// sources yet, so it is a plain UnityCamera.
    /// </summary>
    static GameObject TopViewCamera(GameObject rig)
    {
        var top = AddCamera<UnityCamera>(rig, "TopViewCamera");
        top.transform.position = new Vector3(0f, 50f, 0f);
        top.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
        return top;
    }

    /// <summary>The Cardboard camera, whose head carries the VR rig's camera.</summary>
    static GameObject CardboardCamera(GameObject rig)
    {
        return AddCamera<CardboardCamera>(rig, "CardboardCamera", typeof(VRCamera));
    }

    /// <summary>
    /// A zone in front of the walk camera, which keeps the count of those inside it: its snow graph fades the
    /// snow's tint as the count turns 1 and back as it turns 0, and the info markers graph shows the interior's
    /// markers while the count is above 0, else the exterior's and the snow.
    /// </summary>
    static void Zone()
    {
        var snow = new GameObject("Snow", typeof(Renderer));
        snow.GetComponent<Renderer>().materials = new[] { new Material() };
        Add<BoxCollider>("Interior", zone =>
        {
            zone.transform.position = new Vector3(0f, 1.5f, -5f);
            zone.size = new Vector3(10f, 3f, 6f);
            zone.isTrigger = true;
            zone.gameObject.AddComponent<TriggerCount>();
            var graph = zone.gameObject.AddComponent<uScript_GraphHost<uScriptGraph_Snow>>().Graph;
            graph.Particles = snow;
            graph.Trigger = zone.gameObject;
        });
        var interior = Screen("InteriorMarker");
        Add<uScript_GraphHost<uScriptGraph_BaryshnikovInteriorInfoMarkers>>("InfoMarkers", host =>
        {
            host.Graph.Trigger = GameObject.Find("Interior");
            host.Graph.Exterior = new GameObject("Exterior");
            host.Graph.ExteriorInfoMarkersList = new[] { new GameObject("ExteriorMarker") };
            host.Graph.InteriorInfoMarkersList = new[] { interior };
            host.Graph.Snow = snow;
        });
    }

    /// <summary>
    /// The map's toggle and its graph, the panel that shows in the map with the map's buttons, teleport toggle and
    /// north image, and the graph of those controls.
    /// </summary>
    static void Map()
    {
        var panel = Screen("MapControlsPanel", typeof(RectTransform));
        Add<uScript_GraphHost<uScriptGraph_Interactive3DMap>>("MapToggle", host =>
        {
            host.gameObject.AddComponent<Toggle>();
            host.Graph.ControlsPanel = panel;
        });
        Add<uScript_GraphHost<uScriptGraph_Interactive3DMapUIControls>>("MapControls", host =>
        {
            foreach (var field in host.Graph.GetType().GetFields())
            {
                if (field.Name.EndsWith("Button"))
                {
                    field.SetValue(host.Graph, Control(panel, field.Name, typeof(ExtraEventsButton)));
                }
            }
            host.Graph.TeleportToggle = Control(panel, "TeleportToggle", typeof(Toggle));
            host.Graph.NorthImage = Control(panel, "North", typeof(Image));
        });
    }

    /// <summary>
    /// The touch navigation: its graph, the joystick that it shows in the walk and fly modes with its presenter,
    /// and the touch buttons that walk forward and back.
    /// </summary>
    static void TouchNavigation()
    {
        Add<VirtualJoystickPresenter>("VirtualJoystick", presenter => presenter.VirtualJoystickSettings = new VirtualJoystickSettings());
        var gui = new GameObject("GUI_Touch", typeof(RectTransform));
        foreach (var name in new[] { "Up", "Down" })
        {
            var button = Control(gui, name, typeof(ExtraEventsButton));
            ((RectTransform)button.transform).anchoredPosition = new Vector2(100f, name == "Up" ? 200f : 100f);
            ((RectTransform)button.transform).sizeDelta = new Vector2(80f, 80f);
        }
        new GameObject("TouchNavigation").AddComponent<uScript_GraphHost<uScript_VirtualJoystick>>();
    }

    static GameObject Control(GameObject parent, string name, Type component)
    {
        var go = new GameObject(name, typeof(RectTransform), component);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    static void ModeButton(GameObject parent, string name, UnityAction enter)
    {
        Control(parent, name, typeof(Button)).GetComponent<Button>().onClick.AddListener(enter);
    }

    /// <summary>
    /// A serialized array of a component's private entry type, as the scene file gives it: each entry's fields in order.
    /// </summary>
    static Array States(Component component, params object[][] entries)
    {
        var entryType = component.GetType().GetNestedType("StateObjectsInfo", System.Reflection.BindingFlags.NonPublic);
        var states = Array.CreateInstance(entryType, entries.Length);
        for (var i = 0; i < entries.Length; i++)
        {
            var entry = Activator.CreateInstance(entryType, true);
            var fields = entryType.GetFields();
            for (var j = 0; j < fields.Length; j++)
            {
                fields[j].SetValue(entry, entries[i][j]);
            }
            states.SetValue(entry, i);
        }
        return states;
    }

    /// <summary>A private serialized field, as the scene file gives it.</summary>
    static void Set(object component, string field, object value)
    {
        component.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(component, value);
    }
}
