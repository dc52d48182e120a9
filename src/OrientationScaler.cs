/*
 * Each frame sets the canvas scaler to match width in landscape and height in portrait.
 */
using UnityEngine;
using UnityEngine.UI;

public class OrientationScaler : MonoBehaviour {

	private CanvasScaler canvas;

	// Use this for initialization
	void Start () {
		canvas = this.GetComponent<CanvasScaler>();
	}
	
	// Update is called once per frame
	void Update () {
		// Face-up, face-down and unknown orientations leave the last setting in place.
		if(canvas != null) {
			if(Input.deviceOrientation == DeviceOrientation.LandscapeLeft ||
			   Input.deviceOrientation == DeviceOrientation.LandscapeRight) {
				canvas.matchWidthOrHeight = 0.0f;	
			}
			else if(Input.deviceOrientation == DeviceOrientation.Portrait ||
					Input.deviceOrientation == DeviceOrientation.PortraitUpsideDown) {
				canvas.matchWidthOrHeight = 1.0f;
			}
		}
	}
}
