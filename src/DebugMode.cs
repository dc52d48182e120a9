/*
 * Holds one process-wide debug flag, false until something sets it.
 */
using UnityEngine;

public static class DebugMode
{
    private static bool debugMode = false;

    public static bool IsDebugMode
    {
        get { return debugMode; }
        set { debugMode = value; }
    }
}
