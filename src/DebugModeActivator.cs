/*
 * Sets the global debug flag from the inspector on Awake; a public method can switch it on later.
 */
using UnityEngine;

public class DebugModeActivator : MonoBehaviour
{
  
    public bool EnableDebugMode = false;

	void Awake() {
      DebugMode.IsDebugMode = EnableDebugMode;
	}

	public void SetActivateDebugMode() {
		DebugMode.IsDebugMode = true;
	}
}
