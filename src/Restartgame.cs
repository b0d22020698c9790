/*
 * Button handler that reloads scene number and resets the shared score to 0.
 */
using UnityEngine;

public class Restartgame : MonoBehaviour {

	public int number;

	public void Restart() {
		Application.LoadLevel (number);

		GameController.ScorePlus = 0;
	}
}
