/*
 * Shows the best score stored under the Record key. Each frame, it stores the shared score there
 * whenever that score is higher.
 */
using UnityEngine;

public class SaveRecord : MonoBehaviour {

	public static int ScorePlus1;

	public GUIText ScoreText1;

	void Start () 
	{
		ScoreText1.text = "Best Score:" + PlayerPrefs.GetInt("Record");
		UpdateScore ();
	}

	void UpdateScore()
	{
		if (GameController.ScorePlus > PlayerPrefs.GetInt("Record")) 
		{
			PlayerPrefs.SetInt ("Record", GameController.ScorePlus);
			ScoreText1.text = "Best Score:" + GameController.ScorePlus;
		}

	}

	void Update () 
	{
		UpdateScore ();

	/// Очищает реколд при нажатии на кнопку К
			if (Input.GetKeyDown(KeyCode.K))
			{
				// This removes every saved key, MyControl included, not only Record.
				PlayerPrefs.DeleteAll ();
			}
	}
}
