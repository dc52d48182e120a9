using UnityEngine;

/// <summary>
/// Data structure definition for OnGaze events.
/// </summary>
public struct GazeEventArgs 
{
	/// <summary>
	/// distance is the only field; default(GazeEventArgs) has distance 0.
	/// </summary>
	public float distance;
}

/// <summary>
/// Event handler delegate for OnGaze events.
/// </summary>
public delegate void GazeEventHandler(object sender, GazeEventArgs e);
