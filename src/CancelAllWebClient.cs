/*
 * Keeps its GameObject alive across scene loads and calls WWWLoadManager.Instance.CancelAll when
 * the application quits.
 */
using UnityEngine;

public class CancelAllWebClient : MonoBehaviour {
	void Awake()
	{
		DontDestroyOnLoad (this.gameObject);
	}

	void OnApplicationQuit () {
		Daltalia.Launcher.WWWLoadManager.Instance.CancelAll ();
	}
}
