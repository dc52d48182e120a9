/*
 * Static helpers that set, read or flip a GameObject's own active flag (activeSelf), regardless of
 * its parents' state.
 */
using UnityEngine;

public class USGameObjectUtils
{
    
    public static void ToggleObjectActive(GameObject GO)
    {
        GO.SetActive(!IsObjectActive(GO));
    }

    public static void SetObjectActive(GameObject GO, bool active)
    {
        GO.SetActive(active);
    }

    public static bool IsObjectActive(GameObject GO)
    {
        return GO.activeSelf;
    }
}
