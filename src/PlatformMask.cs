/*
 * Tells whether a platform, given by its PlatformID name, is set in the platform or
 * enableByDefault bit masks; the Mobile bit also covers Android and iOS.
 */
using UnityEngine;

public class PlatformMask : MonoBehaviour
{
    public enum PlatformID 
    {
        PC = 1,
        Web = 2,
        Android = 4,
        iOS = 8,
        Mobile = 16
    }

    [HideInInspector]
    public int platform = 0;

    /// <summary>
    /// -1 has every bit set, so every platform counts as enabled by default.
    /// </summary>
    [HideInInspector]
    public int enableByDefault = -1;

    public bool IsPlatformAllow(string platformName)
    {
        PlatformID platformEnum = (PlatformID)System.Enum.Parse(typeof(PlatformID), platformName);

        // Example: platform 16 with "Android" gives 16 & 4 = 0, but the Mobile bit is set, so the
        // result is true.
        return ((platform & (int)platformEnum) != 0) || ((platform & (int)PlatformID.Mobile) != 0 && (platformEnum == PlatformID.iOS || platformEnum == PlatformID.Android));
    }

    public bool IsEnableByDefault(string platformName)
    {
        PlatformID platformEnum = (PlatformID)System.Enum.Parse(typeof(PlatformID), platformName);

        return ((enableByDefault & (int)platformEnum) != 0) || ((enableByDefault & (int)PlatformID.Mobile) != 0 && (platformEnum == PlatformID.iOS || platformEnum == PlatformID.Android));
    }
}
