/*
 * Each frame sets the renderer's material to white with an alpha that falls as the active camera
 * moves away. The alpha stays fully opaque under the top view camera.
 */
using UnityEngine;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;

public class CameraFadeImage : MonoBehaviourInject {
	
	public float maxDistance = 500.0f;

	public float minDistance = 150.0f;

	[Inject]
	private readonly CameraManager cameraManager;

	float colora = 0;

	
	// Update is called once per frame
	void Update () {
		var cameraPos = cameraManager.ActiveCamera.Position;
		float dist = Vector3.Distance(cameraPos, gameObject.transform.position);
		if(cameraManager.ActiveCamera.Name == "TopViewCamera") {
			colora = 1.0f;
		}
		else {
			if(dist <= minDistance) {
				colora = 1.0f;
			}
			else {
				// This is a linear fade between the two distances. With the defaults, a distance
				// of 325 gives 175/350 = 0.5, so the alpha is 0.5; at 500 or beyond the alpha is
				// 0.
				colora = Mathf.Clamp(dist - minDistance, 0.0f, maxDistance-minDistance) / (maxDistance-minDistance);
				colora = 1.0f - colora;
			}
		}
		gameObject.renderer.material.color = new Color(1,1,1,colora);
	}
}
