/*
 * Button handler that loads the scene named scene1 and leaves the score unchanged.
 */
using UnityEngine;

public class RestartMenu : MonoBehaviour {

	public void Restart() {
		Application.LoadLevel ("scene1");
	}
}
