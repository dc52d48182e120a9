/*
 * Each frame copies the alpha of the referenced Graphic onto this object's own Graphic and leaves
 * this object's RGB unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class CopyColorAlpha : MonoBehaviour {

	public Graphic graphic;

	private Graphic thisGraphic = null;

	Color c = new Color(1.0f, 1.0f, 1.0f, 1.0f);

	// Use this for initialization
	void Start () {
		thisGraphic = GetComponent<Graphic>();
	}
	
	// Update is called once per frame
	void Update () {
		if(graphic != null && thisGraphic != null) {
			// The color is written only when the alphas differ, so an unchanged alpha causes no
			// reassignment.
			if(thisGraphic.color.a != graphic.color.a) {
				c = new Color(thisGraphic.color.r, thisGraphic.color.g, thisGraphic.color.b, graphic.color.a);
				thisGraphic.color = c;
			}
		}
	}
}
