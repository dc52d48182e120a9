/*
 * Draws two full-width buttons on the top and bottom halves of the screen, each loading a
 * different scene.
 */
using UnityEngine;

public class SceneControl : MonoBehaviour
{
	public SceneControl ()
	{
	}

	void OnGUI ()
	{
		if (GUI.Button (new Rect (0f, 0f, Screen.width, Screen.height / 2),
						"Video Search")) {
			Application.LoadLevel ("VideoSearch");
		}

		if (GUI.Button (new Rect (0f, Screen.height / 2, Screen.width, Screen.height / 2),
						"Channel Search")) {
			Application.LoadLevel ("ChannelSearch");
		}
	}

}
