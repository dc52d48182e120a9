/*
 * Colors this object's Text with colorOn or colorOff to match a Toggle, applying the current state
 * on enable and following the toggle's changes while enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetColorText : MonoBehaviour {

	public Color colorOn,colorOff;
	public Toggle toggle;

	void OnEnable(){

		OnValueChange (toggle.isOn);
		toggle.onValueChanged.AddListener (OnValueChange);

	}

	void OnDisable(){
		
		toggle.onValueChanged.RemoveListener (OnValueChange);

	}

	void OnValueChange(bool value){

		if (value) {

			this.GetComponent<Text> ().color = colorOn;

		} else {

			this.GetComponent<Text> ().color = colorOff;

		}

	}
}
