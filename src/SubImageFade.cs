/*
 * Shows the parent Image at half alpha while this object's Text is non-empty and hides it when the
 * Text is empty, keeping the Image's starting RGB.
 */
using UnityEngine;
using UnityEngine.UI;

public class SubImageFade : MonoBehaviour {

	private Text text = null;
	private Image image = null;
	Color c = new Color(1.0f, 1.0f, 1.0f, 1.0f);

	// Use this for initialization
	void Start () {
		text = gameObject.GetComponent<Text>();
		image = gameObject.GetComponentInParent<Image>();
		// The color is captured once here, so later RGB changes to the Image are overwritten.
		c = image.color;
	}
	
	// Update is called once per frame
	void Update () {
		var localText = gameObject.GetComponent<Text>();
		if(localText != null) {
			if(localText.text != string.Empty) {
				if(image != null) {
					c.a = 0.5f;
					image.color = c;
				
				}
			}
			else {
				if(image != null) {
					c.a = 0.0f;
					image.color = c;
				}
			}
		}
	
	}
}
