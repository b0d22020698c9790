/*
 * While the Player touches this collider, reloads scene index 1 and resets the shared score.
 */
using UnityEngine;

public class PodstvkaIsTriger : MonoBehaviour {

	public GameObject Player1;

	void OnCollisionStay(Collision collision)
	{
		if (collision.gameObject.name == "Player")
		{
			Application.LoadLevel (1);
			GameController.ScorePlus = 0;
		}
	}
}
