// Stand-in for the Unity engine: UnityEngine.Input as a host feeds it, with KeyCode, DeviceOrientation, Touch and TouchPhase.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The state a host sets between two frames is what the next frame reads; a key, button or mouse
    /// button counts as pressed (or released) in the first frame that reads its new state. Keys are
    /// named as KeyCode names in lower case ("escape"), and "mouse N" is mouse button N.
    /// </summary>
    public static class Input
    {
        /// <summary>
        /// Holds only what a host sets, keyed by a prefixed control name; a change is stamped with
        /// the next frame, so a Down or Up read sees it in that one frame.
        /// </summary>
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<string> held = new HashSet<string>();
        static readonly Dictionary<string, int> changedFrame = new Dictionary<string, int>();

        public static Vector3 mousePosition { get; set; }

        public static Touch[] touches { get; set; } = new Touch[0];

        public static DeviceOrientation deviceOrientation { get; set; }

        public static int touchCount
        {
            get { return touches.Length; }
        }

        public static void SetAxis(string axisName, float value)
        {
            axes[axisName] = value;
        }

        public static void SetKey(string name, bool down)
        {
            Set("key " + name, down);
        }

        public static void SetButton(string buttonName, bool down)
        {
            Set("button " + buttonName, down);
        }

        public static void SetMouseButton(int button, bool down)
        {
            Set("mouse " + button, down);
        }

        public static float GetAxis(string axisName)
        {
            float value;
            // An axis never set reads 0 here, whereas Unity throws for an axis name that is not
            // set up; unknown key and button names likewise give false here.
            return axes.TryGetValue(axisName, out value) ? value : 0f;
        }

        public static bool GetKey(string name)
        {
            return held.Contains(name.StartsWith("mouse ") ? name : "key " + name);
        }

        public static bool GetKey(KeyCode key)
        {
            return GetKey(Name(key));
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return Changed("key " + Name(key), true);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return Changed("key " + Name(key), false);
        }

        public static bool GetButton(string buttonName)
        {
            return held.Contains("button " + buttonName);
        }

        public static bool GetButtonDown(string buttonName)
        {
            return Changed("button " + buttonName, true);
        }

        public static bool GetButtonUp(string buttonName)
        {
            return Changed("button " + buttonName, false);
        }

        public static bool GetMouseButton(int button)
        {
            return held.Contains("mouse " + button);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return Changed("mouse " + button, true);
        }

        static string Name(KeyCode key)
        {
            return key.ToString().ToLowerInvariant();
        }

        static void Set(string control, bool down)
        {
            if (down ? held.Add(control) : held.Remove(control))
            {
                changedFrame[control] = Time.frameCount + 1;
            }
        }

        static bool Changed(string control, bool down)
        {
            int frame;
            return held.Contains(control) == down && changedFrame.TryGetValue(control, out frame) && frame == Time.frameCount;
        }

        internal static void Reset()
        {
            axes.Clear();
            held.Clear();
            changedFrame.Clear();
            mousePosition = Vector3.zero;
            touches = new Touch[0];
            deviceOrientation = DeviceOrientation.Unknown;
        }
    }

    /// <summary>
    /// Only Escape is defined, unlike Unity's full list of keys.
    /// </summary>
    public enum KeyCode
    {
        Escape = 27
    }

    public enum DeviceOrientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeLeft,
        LandscapeRight,
        FaceUp,
        FaceDown
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId { get; set; }

        public Vector2 position { get; set; }

        public Vector2 deltaPosition { get; set; }

        public float deltaTime { get; set; }

        public int tapCount { get; set; }

        public TouchPhase phase { get; set; }
    }
}
