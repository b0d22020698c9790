/*
 * Button handler that loads the scene named Menu.
 */
using UnityEngine;

public class PauseToMainMenu : MonoBehaviour {

	public void ToMainMenu() {
		Application.LoadLevel ("Menu");
	}
}
