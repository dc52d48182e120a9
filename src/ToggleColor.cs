/*
 * Sets this object's Graphic to the on or off color according to the boolean passed in.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToggleColor : MonoBehaviour {

	private Graphic graphic = null;

	public Color on = new Color(1.0f, 1.0f, 1.0f, 1.0f);
	public Color off = new Color(1.0f, 1.0f, 1.0f, 1.0f);

	// Use this for initialization
	void Start () {
		graphic = GetComponent<Graphic>();
	}
	
	/// <summary>
	/// Does nothing if no Graphic was found at start.
	/// </summary>
	public void ToggleGraphicColor (bool toggle) {
		if(graphic != null) {
			if(toggle) {
				graphic.color = on;
			}
			else {
				graphic.color = off;
			}
		}
	}
}
