/*
 * Outputs the system RAM and graphics memory sizes reported by Unity's SystemInfo, both in
 * megabytes.
 */
using UnityEngine;

#pragma warning disable 0219

[NodePath("Actions/Launcher/GetMemorySize")]

[FriendlyName("GetMemorySize")]

public class uScriptAct_GetMemorySize : uScriptLogic
{
	public bool Out { get { return true; } }

	public void In(out int memory, out int graphicMemory)
	{
		memory = SystemInfo.systemMemorySize;
		graphicMemory = SystemInfo.graphicsMemorySize;
	}
}
