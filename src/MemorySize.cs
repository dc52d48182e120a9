/*
 * Draws the system and graphics memory sizes in megabytes as two IMGUI labels in the given style.
 */
using UnityEngine;

public class MemorySize : MonoBehaviour {

	public GUIStyle style;

	void OnGUI()
	{
		GUILayout.Label("Memory size = " + SystemInfo.systemMemorySize + " MB", style);
		GUILayout.Label("Graphics Memory size = " + SystemInfo.graphicsMemorySize + " MB", style);
	}
}
