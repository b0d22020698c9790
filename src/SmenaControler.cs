/*
 * Each frame, reads MyControl and shows the joystick menu for values up to 1 and the gyroscope
 * menu for 2 or more.
 */
using UnityEngine;

public class SmenaControler : MonoBehaviour {

	public GameObject joystickmenu;
	public GameObject gyroscopemenu;

	void Update () {

		if (PlayerPrefs.GetInt("MyControl") <= 1)
		{
	 		joystickmenu.SetActive(true);
			gyroscopemenu.SetActive(false);
		}

		if (PlayerPrefs.GetInt("MyControl") >= 2)
		{
	 		joystickmenu.SetActive(false);
			gyroscopemenu.SetActive(true);
		}

	}
}
