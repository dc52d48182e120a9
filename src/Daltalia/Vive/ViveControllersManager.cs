/*
 * Declares access to the SteamVR tracked objects, a head Transform and the main Camera.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Daltalia.Vive {
    public interface ViveControllersManager {
        IEnumerable<SteamVR_TrackedObject> TrakedObjects { get; }
        Transform HeadTransform { get; }
        Camera MainCamera { get; }
    }
}
