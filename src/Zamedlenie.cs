/*
 * Halves game speed while Player1 is at y 20.5 or higher, and otherwise restores normal speed.
 */
using UnityEngine;

public class Zamedlenie : MonoBehaviour {

	public GameObject Player1;

	void Update () {

		if (Player1.transform.position.y >= 20.50f)
		{
			Time.timeScale = 0.5f;
		}
		else
		{
			Time.timeScale = 1f;
		} 

	}
}
