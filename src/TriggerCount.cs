using UnityEngine;

/// <summary>
/// How many objects are inside a trigger zone: the graphs that watch the zone keep the count, and
/// others read it.
/// </summary>
public class TriggerCount : MonoBehaviour
{
	public int triggerCount;
}
