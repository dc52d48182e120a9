// Stand-in for the SteamVR plugin's runtime: SteamVR, there while a host has the runtime up, with the tracked devices connected, and OpenVR's button ids; no device is read.
public class SteamVR
{
    /// <summary>The running runtime; null while none runs. A host sets it.</summary>
    public static SteamVR instance { get; set; }

    /// <summary>The tracked devices the runtime reports connected, by index. A host sets it.</summary>
    public static bool[] connected { get; set; } = new bool[0];

    internal static void Reset()
    {
        instance = null;
        connected = new bool[0];
        SteamVR_Controller.Reset();
    }
}

namespace Valve.VR
{
    public enum EVRButtonId
    {
        k_EButton_SteamVR_Touchpad
    }
}
