// Stand-in for the SteamVR plugin: SteamVR_TrackedObject, the object of a tracked device; a host moves it and gives it its device index.
using UnityEngine;

public class SteamVR_TrackedObject : MonoBehaviour
{
    public enum EIndex
    {
        None = -1
    }

    /// <summary>The tracked device's index; None while the device has none.</summary>
    public EIndex index = EIndex.None;
}
