/*
 * Button handler that recolours two labels and saves intcontrol under MyControl, the key
 * SmenaControler reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class GyroscopeOrJoystick : MonoBehaviour {

	public int intcontrol;

	public Text[] newtext;
	public Color[] newcolor;

	public void ChangeControl(){

		newtext[0].color = newcolor[0];
		newtext[1].color = newcolor[1];

		PlayerPrefs.SetInt ("MyControl", intcontrol);

		PlayerPrefs.Save ();

		Debug.Log ("Save " + intcontrol);
	}

}
