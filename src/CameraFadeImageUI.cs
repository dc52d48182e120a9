/*
 * Fades every UI Graphic under this object by its distance from the active camera, inactive ones
 * included. Only their alpha is replaced, and their RGB is kept.
 */
using UnityEngine;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;


public class CameraFadeImageUI : MonoBehaviourInject {

	public float maxDistance = 500.0f;
	public float minDistance = 150.0f;
	[Inject]
	private readonly CameraManager cameraManager;

	float colora = 0.0f;
	Vector4 color;

	UnityEngine.UI.Graphic[] renderers;

    void Start() {
		// The list is collected once at start, so graphics added later are not faded.
		renderers =  gameObject.GetComponentsInChildren<UnityEngine.UI.Graphic>(true);
	}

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
				// This uses the same linear fade as the mesh version. With the defaults of 150 and
				// 500, a distance of 220 gives 70/350 = 0.2, so the alpha is 0.8.
				colora = Mathf.Clamp(dist - minDistance, 0.0f, maxDistance-minDistance) / (maxDistance-minDistance);
				colora = 1.0f - colora;
			}
		}
		if(renderers != null) {
			foreach(var renderer in renderers) {
				color = new Vector4(renderer.color.r, renderer.color.g, renderer.color.b, renderer.color.a);
				color.w = colora;
				renderer.color = color;
			}
		}
	}
}
