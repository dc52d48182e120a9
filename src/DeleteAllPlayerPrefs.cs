/*
 * Keeps a single instance alive across scene loads and deletes all saved PlayerPrefs when the
 * application quits.
 */
using UnityEngine;

public class DeleteAllPlayerPrefs : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		if(instance == null)
			instance = this;
		else
			DestroyObject(gameObject);
		DontDestroyOnLoad(gameObject);
	}

	void OnApplicationQuit()
	{
		PlayerPrefs.DeleteAll();
	}

	private static DeleteAllPlayerPrefs instance = null;
}
