// Stand-in for the Unity player's scenes: for each scene, the shortest list of objects and field values that its own
// classes look up, as the engine would read them from the scene file.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Daltalia.ApplicationStates;
using Daltalia.Camearas;
using Daltalia.Cameras;
using Daltalia.ContentStates;
using Daltalia.DependencyInjection;
using Daltalia.IO.Tools;
using Daltalia.LightMapping;
using Daltalia.QuavaRel.Client;
using Daltalia.UI;
using Daltalia.VirtualJoystick;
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
            Set(locker, "keys", new[] { "mouse 0" });
            Set(locker, "buttons", new[] { "Fire1" });
        });
        var desktop = new GameObject("DesktopUI");
        var touch = new GameObject("TouchUI");
        var canvas = ViewerPanels(orbit.GetComponentInChildren<Camera>());
        Add<ApplicationStateSwitchHandlerComponent>("ApplicationStateSwitchHandler", handler => States(handler,
            new object[] { ApplicationStateType.NavigationCardboard, new[] { cardboardPanel }, new[] { desktop, canvas } },
            new object[] { ApplicationStateType.Default, new[] { desktop, canvas }, new[] { cardboardPanel } }));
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
        ViewerTourAndVive(rig, desktop, canvas);
    }

    /// <summary>
    /// A camera as the scene holds it: an object with its camera component and a child with the engine's camera.
    /// </summary>
    static GameObject AddCamera<T>(GameObject rig, string name, params Type[] head) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(rig.transform, false);
        var camera = new GameObject(head.Length > 0 ? "Head" : "Camera", typeof(Camera));
        camera.tag = "MainCamera";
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

    /// <summary>The fly camera.</summary>
    static GameObject FlyCamera(GameObject rig)
    {
        return AddCamera<FlyCamera>(rig, "FlyCamera");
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
    /// The 3D map's camera high above the ground, looking down at 60 degrees, which the map keeps.
    /// </summary>
    static GameObject TopViewCamera(GameObject rig)
    {
        var top = AddCamera<TopViewCamera>(rig, "TopViewCamera");
        top.transform.position = new Vector3(0f, 50f, 0f);
        top.transform.rotation = Quaternion.Euler(60f, 0f, 0f);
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
        var joystick = new GameObject("VirtualJoystick", typeof(RectTransform));
        joystick.SetActive(false);
        ((RectTransform)joystick.transform).anchoredPosition = new Vector2(150f, 150f);
        ((RectTransform)joystick.transform).sizeDelta = new Vector2(200f, 200f);
        joystick.AddComponent<UnityVirtualJoystickView>().stick = (RectTransform)Control(joystick, "Stick", typeof(Image)).transform;
        joystick.AddComponent<VirtualJoystickPresenter>().VirtualJoystickSettings = new VirtualJoystickSettings();
        // The joystick's position walks the camera, as a graph on its event node would.
        var move = new uScriptAct_CallActionWithFloatParam();
        joystick.AddComponent<uScript_VirtualJoystickOnPositionChanged>().PositionChanged += (sender, args) =>
        {
            move.Call("Daltalia.Cameras.InteractiveCameraMechanic", "MoveForwardBack", args.Position.y);
            move.Call("Daltalia.Cameras.InteractiveCameraMechanic", "MoveLeftRight", args.Position.x);
        };
        joystick.SetActive(true);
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

    static GameObject Child(GameObject parent, string name, params Type[] components)
    {
        var go = new GameObject(name, components);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    static Toggle Toggle(GameObject parent, string name)
    {
        return Child(parent, name, typeof(Image)).AddComponent<Toggle>();
    }

    /// <summary>
    /// A combo box as its class looks it up: the drop-down button, the popup window with the list of the items
    /// (each with its label), and the text that shows the choice; built inactive.
    /// </summary>
    static T Selector<T>(GameObject parent, string name, params string[] items) where T : ComboBox
    {
        var selector = Child(parent, name);
        selector.SetActive(false);
        Toggle(selector, "DropDownButton");
        var window = Child(selector, "PopUpWindow", typeof(Window));
        window.SetActive(false);
        var list = Child(window, "ListView", typeof(ListViewImpl));
        foreach (var item in items)
        {
            Child(Child(list, item, typeof(ListItemImpl)), "Label", typeof(Text)).GetComponent<Text>().text = item;
        }
        var box = selector.AddComponent<T>();
        var content = selector.AddComponent<ComboBoxUpdateContentFromSelection>();
        content.TargetText = Child(selector, "Current", typeof(Text)).GetComponent<Text>();
        content.TextLocalPath = "Label";
        return box;
    }

    /// <summary>
    /// The viewer's panels and helpers: the quality settings (the two settings graphs, the presets' levels and the
    /// machines' matrix), the languages, the colour picker and the combo box, a content state's lightmaps, the
    /// popup windows and the idle panel, the debug panel and its activator, analytics and rating, the terrain
    /// with its trees' handler, and the camera helpers about the viewer's first camera; the canvas is returned.
    /// </summary>
    static GameObject ViewerPanels(Camera view)
    {
        Add<QualityContentLevels>("QualityContentLevels", levels => levels.qualityLevelsPC = QualitySettings.names.Select(name => new QualityContentLevels.QualityLevelPresetPC
        {
            name = name,
            qualitySettingsLevels = new QualityContentLevels.QualitySettingsLevels { name = name },
        }).ToArray());
        Add<QualitySettingsMatrix>("QualitySettingsMatrix", matrix => matrix.pcMemory = new[]
        {
            new QualitySettingsMatrix.QualityItem { ram = 4096, video = new[] { new QualitySettingsMatrix.QualitySubItem { vram = int.MaxValue, preset = QualitySettingsMatrix.QualityPreset.Low } } },
            new QualitySettingsMatrix.QualityItem { ram = int.MaxValue, video = new[]
            {
                new QualitySettingsMatrix.QualitySubItem { vram = 1024, preset = QualitySettingsMatrix.QualityPreset.Middle },
                new QualitySettingsMatrix.QualitySubItem { vram = int.MaxValue, preset = QualitySettingsMatrix.QualityPreset.High },
            } },
        });
        new GameObject("Analytics", typeof(UnityAnalyticsIntegration), typeof(UASendSystemInfo));
        Add<UASendProjectSystemInfo>("ProjectSystemInfo", info => info.projectName = "chudov");
        new GameObject("UniRate", typeof(UniRate), typeof(UnirateLogEvent));
        new GameObject("Helpers", typeof(ScreenSleep), typeof(TargetFrameRate), typeof(ScreenOrientationController), typeof(PlatformMask)).GetComponent<PlatformMask>().platform = (int)PlatformMask.PlatformID.PC;

        var canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas), typeof(CanvasScaler), typeof(OrientationScaler));
        canvas.SetActive(false);
        QualityPanels(canvas);
        LanguagePanel(canvas);
        CustomizationPanel(canvas);
        DebugPanels(canvas);
        var idle = Child(canvas, "IdlePanel");
        var anim = idle.AddComponent<Animation>();
        anim.clip = new AnimationClip { name = "Show", length = 1f };
        var show = idle.AddComponent<ShowAnimatePanel>();
        show.anim = anim;
        show.launcherButton = Toggle(idle, "Launcher");
        show.objectsShowHide = new[] { Child(canvas, "PresentationButtons") };
        var hint = Child(canvas, "Hint", typeof(Text));
        hint.GetComponent<Text>().text = "##browser_muar_uri";
        hint.AddComponent<uGUITextLocalizationComponent>();
        hint.AddComponent<ObjectDisableByTimer>();
        canvas.SetActive(true);

        Terrain();
        CameraHelpers(view);
        return canvas;
    }

    /// <summary>
    /// The settings graph's quality toggles, and the settings panel, a popup window that its button opens and its
    /// close button closes, with the panel graph's toggles; the settings button tells analytics of its click.
    /// </summary>
    static void QualityPanels(GameObject canvas)
    {
        var settings = Child(canvas, "Settings");
        var graph = settings.AddComponent<uScript_GraphHost<uScriptGraph_Settings>>().Graph;
        graph.LowButton = Toggle(settings, "Low").gameObject;
        graph.MiddleButton = Toggle(settings, "Middle").gameObject;
        graph.HighButton = Toggle(settings, "High").gameObject;
        graph.Youtube = Toggle(settings, "Youtube").gameObject;

        var panel = Child(canvas, "SettingsPanel", typeof(RectTransform));
        var panelGraph = panel.AddComponent<uScript_GraphHost<uScriptGraph_SettingsPanel>>().Graph;
        panelGraph.LowButton = Toggle(panel, "Low").gameObject;
        panelGraph.MiddleButton = Toggle(panel, "Middle").gameObject;
        panelGraph.HighButton = Toggle(panel, "High").gameObject;
        panelGraph.Youtube = Toggle(panel, "Youtube").gameObject;
        var popup = panel.AddComponent<PopupWindowImpl>();
        Child(panel, "Close", typeof(Button)).GetComponent<Button>().onClick.AddListener(popup.Close);
        var open = Child(canvas, "SettingsButton", typeof(Button));
        open.GetComponent<Button>().onClick.AddListener(popup.Open);
        open.AddComponent<UASendEvent>().eventValues = new[] { new UASendEvent.UAEvent { name = "Button", value = "Settings" } };
        panel.SetActive(false);
    }

    /// <summary>
    /// A toggle for each language, the language selector, and a text that the dictionaries hold.
    /// </summary>
    static void LanguagePanel(GameObject canvas)
    {
        var panel = Child(canvas, "Language");
        foreach (var language in new[] { "ru", "fr", "de" })
        {
            Toggle(panel, language).gameObject.AddComponent<SetLang>().language = language;
        }
        var selector = Selector<DynamicContainer>(panel, "LangSelector", "ru", "fr", "de");
        selector.SelectNextButton = Child(selector.gameObject, "Next", typeof(Button)).GetComponent<Button>();
        selector.SelectPreviousButton = Child(selector.gameObject, "Previous", typeof(Button)).GetComponent<Button>();
        var setter = selector.gameObject.AddComponent<SetCurrentLang>();
        setter.langNames = new[] { "ru", "fr", "de" };
        setter.currentLangDynamicContainer = selector;
        selector.gameObject.SetActive(true);
        var title = Child(panel, "Title", typeof(Text));
        title.GetComponent<Text>().text = "##browser_muar_uri";
        title.AddComponent<uGUITextLocalizationComponent>();
    }

    /// <summary>
    /// The colour picker (a 4 x 1 palette, 40 x 10 about (100, 50) of the screen), which recolours the model's
    /// material and its preview; the toggle that shows it, coloured with its label as it is on or off; the combo
    /// box of the finishes; and the night's toggle, a content state whose switcher loads its lightmaps.
    /// </summary>
    static void CustomizationPanel(GameObject canvas)
    {
        var material = new Material { color = Color.white };
        var model = new GameObject("Model", typeof(Renderer));
        model.GetComponent<Renderer>().materials = new[] { material };

        var picker = Child(canvas, "ColorPicker", typeof(RectTransform));
        var palette = Child(picker, "Palette", typeof(RectTransform), typeof(Image));
        ((RectTransform)palette.transform).anchoredPosition = new Vector2(100, 50);
        ((RectTransform)palette.transform).sizeDelta = new Vector2(40, 10);
        var texture = Resources.Load<Texture2D>("ColorPalette");
        palette.GetComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), Vector2.zero);
        var control = picker.AddComponent<ColorSelectControl>();
        control.ColorPalette = palette.AddComponent<ColorPalette>();
        palette.AddComponent<ColorPaletteHighlight>().higthLihthImage = Child(palette, "Highlight", typeof(RectTransform), typeof(Image)).GetComponent<Image>();
        control.AlphaScrollbar = Child(picker, "Alpha").AddComponent<ExtendedScrollbar>();
        var preview = Child(picker, "Preview", typeof(Image)).GetComponent<Image>();
        Child(picker, "PreviewFrame", typeof(Image), typeof(CopyColorAlpha)).GetComponent<CopyColorAlpha>().graphic = preview;
        control.ColorChanged.AddListener(color => material.color = color);
        control.ColorChanged.AddListener(color => preview.color = color);

        var toggle = Toggle(canvas, "ColorToggle");
        var toggleColor = toggle.gameObject.AddComponent<ToggleColor>();
        toggleColor.off = new Color(0.5f, 0.5f, 0.5f, 1f);
        toggle.onValueChanged.AddListener(toggleColor.ToggleGraphicColor);
        toggle.onValueChanged.AddListener(picker.SetActive);
        var text = Child(toggle.gameObject, "Label", typeof(Text));
        text.GetComponent<Text>().text = "Colour";
        var label = text.AddComponent<SetColorText>();
        label.toggle = toggle;
        label.colorOn = Color.white;
        label.colorOff = Color.black;
        picker.SetActive(false);

        Selector<ComboBox>(canvas, "Finish", "Wood", "Metal", "Glass").gameObject.SetActive(true);

        var container = RootContext.GetContainer();
        var night = container.Resolve<ContentStatesManager>().CreateState("Night");
        var lightmaps = new GameObject("Lightmaps");
        lightmaps.SetActive(false);
        var switcher = lightmaps.AddComponent<LightmapsSwitcher>();
        switcher.storeInResources = true;
        switcher.lightmapsTextures = new Texture2D[2];
        lightmaps.GetComponent<ContentStateSwitchHandler>().storedData = container.Resolve<ContentStatesSerializer>().SaveStatesArray(new[] { night });
        lightmaps.SetActive(true);
        Toggle(canvas, "NightToggle").onValueChanged.AddListener(on => night.Active = on);
    }

    /// <summary>
    /// The debug panel (frame rate, memory and preset texts, and the memory labels), which the debug button's
    /// activator opens, as does the client's debug mode, with the object that deletes the PlayerPrefs at quit.
    /// </summary>
    static void DebugPanels(GameObject canvas)
    {
        var panel = new GameObject("DebugPanel", typeof(DebugFPSControl), typeof(MemorySize), typeof(MemoryParams));
        panel.SetActive(false);
        var debug = panel.AddComponent<DebugPanel>();
        debug.textFPS = Child(panel, "FPS", typeof(Text)).GetComponent<Text>();
        debug.textFPSAverage = Child(panel, "FPSAverage", typeof(Text)).GetComponent<Text>();
        debug.memoryTotal = Child(panel, "MemoryTotal", typeof(Text)).GetComponent<Text>();
        debug.memoryFree = Child(panel, "MemoryFree", typeof(Text)).GetComponent<Text>();
        debug.memoryGraphic = Child(panel, "MemoryGraphic", typeof(Text)).GetComponent<Text>();
        debug.quality = Child(panel, "Quality", typeof(Text)).GetComponent<Text>();
        var deletePrefs = Screen("DeleteAllPlayerPrefs", typeof(DeleteAllPlayerPrefs));
        Add<DebugModeObjectsControl>("DebugModeObjectsControl", control => control.objects = new[] { panel, deletePrefs });
        var button = Child(canvas, "DebugButton", typeof(Button));
        var activator = button.AddComponent<DebugModeActivator>();
        var onClick = button.GetComponent<Button>().onClick;
        onClick.AddListener(activator.SetActivateDebugMode);
        onClick.AddListener(() => panel.SetActive(true));
        onClick.AddListener(() => deletePrefs.SetActive(true));
    }

    /// <summary>
    /// The terrain with its trees, whose billboard distance follows the mode (10 in Cardboard, else 50).
    /// </summary>
    static void Terrain()
    {
        var pine = Screen("Pine");
        var terrain = new GameObject("Terrain", typeof(Terrain));
        terrain.GetComponent<Terrain>().terrainData = new TerrainData
        {
            treePrototypes = new[] { new TreePrototype { prefab = pine } },
            treeInstances = new[] { new TreeInstance { prototypeIndex = 0, widthScale = 1, heightScale = 1 } },
        };
        terrain.AddComponent<ScaleTerrainTrees>().treePrefabs = new UnityEngine.Object[] { pine };
        var handlers = new GameObject("ModeHandlers");
        handlers.SetActive(false);
        States(handlers.AddComponent<ApplicationStateTerrainControlHandler>(),
            new object[] { ApplicationStateType.NavigationCardboard, 10f },
            new object[] { ApplicationStateType.Default, 50f });
        handlers.SetActive(true);
    }

    /// <summary>
    /// A component's private serialized array of states, as the scene file gives it: each entry's fields in order.
    /// </summary>
    static void States(Component component, params object[][] entries)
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
        component.GetType().GetField("states", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(component, states);
    }

    /// <summary>
    /// The image effects on the viewer's first camera; the overlay camera that follows the main one; a billboard
    /// and a sign that fade with the active camera's distance, and a label that the first camera keeps in front of it.
    /// </summary>
    static void CameraHelpers(Camera view)
    {
        view.gameObject.AddComponent<GrayscaleSmoothEffect>();
        view.gameObject.AddComponent<SepiaToneSmoothEffect>().shader = Shader.Find("Hidden/Sepia Tone Smooth Effect");
        new GameObject("OverlayCamera", typeof(Camera), typeof(FollowMainCamera));
        var sign = new GameObject("Billboard", typeof(Renderer), typeof(CameraFacingBillboard), typeof(CameraFadeImage));
        sign.GetComponent<Renderer>().materials = new[] { new Material() };
        sign.transform.position = new Vector3(0, 5, 315);
        var label = new GameObject("Sign", typeof(RectTransform), typeof(Image), typeof(CameraFadeImageUI));
        label.transform.position = new Vector3(0, 5, 590);
        new GameObject("Compass", typeof(CameraAligner)).GetComponent<CameraAligner>().targetCamera = view;
    }

    /// <summary>
    /// The viewer's virtual tour and Vive rig. The tour: a sequence of 10 s, its voice from 0 s in the
    /// language of the interface (a silent placeholder clip a language), its image fading in from 1 s and out by
    /// 7 s, its caption from 2 s to 6 s; the tour camera, inactive until the tour's button; the tour's buttons,
    /// which call the tour's state and sequencer nodes as a graph does, on the desktop's interface. Vive: the camera
    /// "ViveWalkCamera" (headset and two controllers, devices 1 and 2) among the viewer's cameras; the objects of
    /// Vive mode, which ViveStartUp activates when the headset is there (the nav mesh, a scene-select object in
    /// front of the head, the context menu's activator and menu, whose trigger clicks the tour's buttons in turn),
    /// and the desktop's interface and the panels' canvas, which it deactivates.
    /// </summary>
    static void ViewerTourAndVive(GameObject rig, GameObject desktop, GameObject canvas)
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
        var buttons = Child(desktop, "TourButtons");
        var menu = Screen("ViveMenu");
        foreach (var panel in new[] { buttons, menu })
        {
            TourButton(panel, "TourButton", enter);
            TourButton(panel, "TourPlay", playing.Activate);
            TourButton(panel, "TourPause", paused.Activate);
            TourButton(panel, "TourStop", stop.Activate);
        }
        menu.AddComponent<CyclickButtonsClicker>();

        var vive = new GameObject("ViveWalkCamera");
        vive.transform.SetParent(rig.transform, false);
        vive.transform.position = new Vector3(0f, 1f, 0f);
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
            startUp.toDctivate = new[] { desktop, canvas };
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

    /// <summary>A private serialized field, as the scene file gives it.</summary>
    static void Set(object component, string field, object value)
    {
        component.GetType().GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(component, value);
    }
}
