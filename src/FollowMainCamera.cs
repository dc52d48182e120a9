/*
 * Runs after all Update calls each frame and copies the main camera's pose and projection settings
 * onto this object's camera, so the two match.
 */
using UnityEngine;
using UnityEngine.UI;

public class FollowMainCamera : MonoBehaviour {

	void LateUpdate () {
		Camera cam = Camera.main;
		if(cam != null) {
			transform.position = cam.transform.position;
			transform.rotation = cam.transform.rotation;
			camera.projectionMatrix = cam.projectionMatrix;
			camera.orthographicSize = cam.orthographicSize;
			camera.nearClipPlane = cam.nearClipPlane;
			camera.farClipPlane = cam.farClipPlane;
			camera.fieldOfView = cam.fieldOfView;
		}
	}
}
