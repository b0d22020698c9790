using UnityEngine;

public class PodstvkaIsTriger : MonoBehaviour {

	public GameObject Player1;

	void OnCollisionStay(Collision drish6)
	{
		if (drish6.gameObject.name == "Player")
		{
			Application.LoadLevel (1);
			// The static score survives scene loads, so it has to be reset here.
			GameController.ScorePlus = 0;
		}
	}
}
