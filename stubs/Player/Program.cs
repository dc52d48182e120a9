// Stand-in for the Unity player: it loads a scene of its table, runs the engine's frame loop at a fixed step, takes
// lines on its input for the devices and the screen, and prints what the screen shows.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Usage: Player [scene] [--vive]; --vive has the SteamVR runtime up, with the headset (device 0) and two
/// controllers (1 and 2) connected, before the scene loads. Input lines:
///   key NAME down|up, button NAME down|up, axis NAME VALUE, mouse X Y, mouse N down|up,
///   touch FINGER PHASE X Y (for the next frame), click OBJECT, press OBJECT, release OBJECT,
///   toggle OBJECT on|off, slider OBJECT VALUE, signal OBJECT TEXT (a uScript signal), wait FRAMES, print,
///   vive N BUTTON down|up (a SteamVR_Controller.ButtonMask name), vive N position X Y Z (the objects tracking device N).
/// The player stops at Application.Quit or at the end of its input.
/// </summary>
public static class Player
{
    public const float FrameTime = 1f / 30f;

    public static void Main(string[] args)
    {
        Scenes.Register();
        if (args.Contains("--vive"))
        {
            SteamVR.instance = new SteamVR();
            SteamVR.connected = new[] { true, true, true };
            args = args.Where(arg => arg != "--vive").ToArray();
        }
        var lines = new BlockingCollection<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Add(line);
            }
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        Run(args.Length > 0 ? args[0] : EngineLoop.Scenes.GetAt(0).Key, lines, Console.Out);
    }

    /// <summary>
    /// Runs frames in real time; a line is taken between two frames, and "wait N" runs N frames.
    /// </summary>
    public static void Run(string scene, BlockingCollection<string> lines, TextWriter output)
    {
        EngineLoop.LoadScene(scene);
        var shownScene = Application.loadedLevelName;
        output.WriteLine("scene " + shownScene);
        var waitFrames = 0;
        while (!EngineLoop.QuitRequested)
        {
            string line;
            if (waitFrames == 0 && lines.TryTake(out line))
            {
                waitFrames = Execute(line.Trim(), output);
                continue;
            }
            if (waitFrames == 0 && lines.IsCompleted)
            {
                Application.Quit();
            }
            EngineLoop.Step(FrameTime);
            Input.touches = new Touch[0];
            if (waitFrames > 0)
            {
                waitFrames--;
            }
            if (Application.loadedLevelName != shownScene)
            {
                shownScene = Application.loadedLevelName;
                output.WriteLine("scene " + shownScene);
            }
            Thread.Sleep((int)(FrameTime * 1000));
        }
    }

    /// <summary>
    /// Applies one input line; returns the frames to run before the next one.
    /// </summary>
    static int Execute(string line, TextWriter output)
    {
        var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return 0;
        }
        try
        {
            switch (words[0])
            {
                case "wait":
                    return int.Parse(words[1]);
                case "print":
                    Print(output);
                    return 0;
                case "key":
                    Input.SetKey(words[1], words[2] == "down");
                    return 0;
                case "button":
                    Input.SetButton(words[1], words[2] == "down");
                    return 0;
                case "axis":
                    Input.SetAxis(string.Join(" ", words, 1, words.Length - 2), Number(words[words.Length - 1]));
                    return 0;
                case "mouse":
                    if (words[2] == "down" || words[2] == "up")
                    {
                        Input.SetMouseButton(int.Parse(words[1]), words[2] == "down");
                    }
                    else
                    {
                        Input.mousePosition = new Vector3(Number(words[1]), Number(words[2]), 0f);
                    }
                    return 0;
                case "touch":
                    Input.touches = new[] { new Touch { fingerId = int.Parse(words[1]), phase = (TouchPhase)Enum.Parse(typeof(TouchPhase), words[2], true), position = new Vector2(Number(words[3]), Number(words[4])) } };
                    return 0;
                case "click":
                    foreach (var handler in Find(words[1]).GetComponents<IPointerClickHandler>())
                    {
                        handler.OnPointerClick(Pointer());
                    }
                    return 0;
                case "press":
                    foreach (var handler in Find(words[1]).GetComponents<IPointerDownHandler>())
                    {
                        handler.OnPointerDown(Pointer());
                    }
                    return 0;
                case "release":
                    foreach (var handler in Find(words[1]).GetComponents<IPointerUpHandler>())
                    {
                        handler.OnPointerUp(Pointer());
                    }
                    return 0;
                case "toggle":
                    Find(words[1]).GetComponent<Toggle>().isOn = words[2] == "on";
                    return 0;
                case "slider":
                    Find(words[1]).GetComponent<Slider>().value = Number(words[2]);
                    return 0;
                case "signal":
                    foreach (var receiver in Find(words[1]).GetComponents<uScript_ReceiveSignal>())
                    {
                        receiver.ReceiveSignal(words[2]);
                    }
                    return 0;
                case "vive":
                    if (words[2] == "position")
                    {
                        foreach (var tracked in UnityEngine.Object.FindObjectsOfType<SteamVR_TrackedObject>().Where(t => (int)t.index == int.Parse(words[1])))
                        {
                            tracked.transform.position = new Vector3(Number(words[3]), Number(words[4]), Number(words[5]));
                        }
                    }
                    else
                    {
                        SteamVR_Controller.Input(int.Parse(words[1])).SetPress((ulong)typeof(SteamVR_Controller.ButtonMask).GetField(words[2]).GetValue(null), words[3] == "down");
                    }
                    return 0;
            }
            output.WriteLine("unknown input: " + line);
        }
        catch (Exception e)
        {
            output.WriteLine("can't do '" + line + "': " + e.Message);
        }
        return 0;
    }

    /// <summary>
    /// The pointer's event data at the mouse's position.
    /// </summary>
    static PointerEventData Pointer()
    {
        return new PointerEventData { position = Input.mousePosition };
    }

    static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }

    static GameObject Find(string name)
    {
        var go = GameObject.Find(name);
        if (go == null)
        {
            throw new ArgumentException("no active object " + name);
        }
        return go;
    }

    /// <summary>
    /// The scene's lightmaps and the active cameras of the project with their poses, then the active objects, as a
    /// tree, with their UI texts, toggle states, slider values, image colours and sprite sizes, material colours,
    /// terrains' tree billboard distances, videos and audio.
    /// </summary>
    public static void Print(TextWriter output)
    {
        output.WriteLine("frame " + Time.frameCount + ", " + Time.time.ToString("F2", CultureInfo.InvariantCulture) + " s, scene " + Application.loadedLevelName);
        if (LightmapSettings.lightmaps.Length > 0)
        {
            output.WriteLine("  lightmaps " + string.Join(" ", LightmapSettings.lightmaps.Select(lightmap => (lightmap.lightmapFar != null ? lightmap.lightmapFar.name : "-") + "/" + (lightmap.lightmapNear != null ? lightmap.lightmapNear.name : "-"))));
        }
        foreach (var camera in UnityEngine.Object.FindObjectsOfType<Daltalia.Cameras.UnityCamera>())
        {
            output.WriteLine("  camera " + camera.name + " position " + camera.Position + " rotation " + camera.Rotation.eulerAngles);
        }
        foreach (var root in UnityEngine.Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null && (go.hideFlags & HideFlags.HideInHierarchy) == 0))
        {
            Print(root.transform, "  ", output);
        }
    }

    static void Print(Transform transform, string indent, TextWriter output)
    {
        var go = transform.gameObject;
        var line = indent + go.name;
        foreach (var text in go.GetComponents<Text>())
        {
            line += "  text \"" + text.text + "\"";
        }
        foreach (var toggle in go.GetComponents<Toggle>())
        {
            line += "  toggle " + (toggle.isOn ? "on" : "off");
        }
        foreach (var slider in go.GetComponents<Slider>())
        {
            line += "  slider " + slider.value.ToString("F2", CultureInfo.InvariantCulture);
        }
        foreach (var image in go.GetComponents<Image>())
        {
            line += "  image " + image.color;
            if (image.sprite != null && image.sprite.texture != null)
            {
                line += " sprite " + image.sprite.texture.width + "x" + image.sprite.texture.height;
            }
        }
        foreach (var material in go.GetComponents<Renderer>().SelectMany(renderer => renderer.materials))
        {
            line += "  material " + material.color;
        }
        foreach (var terrain in go.GetComponents<Terrain>())
        {
            line += "  trees billboard at " + terrain.treeBillboardDistance;
        }
        foreach (var video in go.GetComponents<Daltalia.UI.VideoComponent>())
        {
            line += "  video \"" + video.movieName + "\" " + (video.isPlaying ? "playing" : "stopped");
        }
        foreach (var audio in go.GetComponents<AudioSource>())
        {
            line += "  audio \"" + (audio.clip != null ? audio.clip.name : "") + "\" " + (audio.isPlaying ? "playing" : "stopped");
        }
        output.WriteLine(line);
        foreach (Transform child in transform)
        {
            if (child.gameObject.activeSelf)
            {
                Print(child, indent + "  ", output);
            }
        }
    }
}
