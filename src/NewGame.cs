/*
 * Button handler that loads scene number and resets the shared score to 0.
 */
using UnityEngine;

public class NewGame : MonoBehaviour {

	public int number;

	public void NashaloIgru() {
		Application.LoadLevel (number);

		GameController.ScorePlus = 0;
	}
}
