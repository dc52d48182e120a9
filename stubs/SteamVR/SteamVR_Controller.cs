// Stand-in for the SteamVR plugin: SteamVR_Controller, the controllers' buttons as a host presses them, and the haptic pulses sent to them.
using System.Collections.Generic;
using UnityEngine;

public static class SteamVR_Controller
{
    static readonly Dictionary<int, Device> devices = new Dictionary<int, Device>();

    public static class ButtonMask
    {
        public const ulong ApplicationMenu = 1ul << 1;
        public const ulong Trigger = 1ul << 33;
    }

    /// <summary>The device of a tracked index, the same one on every call.</summary>
    public static Device Input(int deviceIndex)
    {
        Device device;
        if (!devices.TryGetValue(deviceIndex, out device))
        {
            devices[deviceIndex] = device = new Device();
        }
        return device;
    }

    internal static void Reset()
    {
        devices.Clear();
    }

    /// <summary>
    /// The buttons a host sets between two frames are what the next frame reads; a press or release
    /// counts in the first frame after it, as the engine's Input does.
    /// </summary>
    public class Device
    {
        readonly Dictionary<ulong, int> changedFrame = new Dictionary<ulong, int>();
        ulong pressed;

        /// <summary>The haptic pulses sent to the device.</summary>
        public int hapticPulses { get; private set; }

        public void SetPress(ulong buttonMask, bool down)
        {
            if (((pressed & buttonMask) != 0) != down)
            {
                pressed = down ? pressed | buttonMask : pressed & ~buttonMask;
                changedFrame[buttonMask] = Time.frameCount + 1;
            }
        }

        public bool GetPressDown(ulong buttonMask)
        {
            return Changed(buttonMask, true);
        }

        public bool GetPressUp(ulong buttonMask)
        {
            return Changed(buttonMask, false);
        }

        public void TriggerHapticPulse(ushort durationMicroSec, Valve.VR.EVRButtonId buttonId)
        {
            hapticPulses++;
        }

        bool Changed(ulong buttonMask, bool down)
        {
            int frame;
            return ((pressed & buttonMask) != 0) == down && changedFrame.TryGetValue(buttonMask, out frame) && frame == Time.frameCount;
        }
    }
}
