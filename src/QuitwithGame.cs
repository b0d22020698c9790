/*
 * Button handler that quits the application, which Unity ignores inside the editor.
 */
using UnityEngine;

public class QuitwithGame : MonoBehaviour {


	public void QuitWithGame()
	{
		Application.Quit ();
	}
}
