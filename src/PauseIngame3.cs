/*
 * Each call toggles pause, swapping which of menu and Menu1 is shown. It sets timeScale to 0 on
 * the first call.
 */
using UnityEngine;

public class PauseIngame3 : MonoBehaviour {

	public GameObject menu;
	private bool onmenu;
	public GameObject Menu1;

	public void Pause() {
		onmenu = !onmenu;
		
		if (onmenu)
		{
			Menu1.SetActive (false);
			menu.SetActive (true);
			Time.timeScale = 0;
		} else {
			Menu1.SetActive (true);
			menu.SetActive (false);
			Time.timeScale = 1;
		}
	}

}
