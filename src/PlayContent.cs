/*
 * Opens the configured URL with the platform's default handler when Play is called.
 */
using UnityEngine;

public class PlayContent : MonoBehaviour {

    public string url;

	public void Play()
    {
        Application.OpenURL(url);
    }
}
