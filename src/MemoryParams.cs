/*
 * Draws a memory label at the top left of the screen and exposes the free-memory value that
 * DebugPanel displays.
 */
using UnityEngine;


public class MemoryParams : MonoBehaviour
{

    static int totalMemory = 0;
    static int freeMemory = 0;

    public static int FreeMemory { get { return freeMemory; } }

    void OnGUI()
    {
        GUI.Label(new Rect(20, 20, 500, 25), string.Format("total : {0} Mb , free: {1} Mb graphics: {2}", 
		                                                   totalMemory, freeMemory, SystemInfo.graphicsMemorySize));
    }
}
