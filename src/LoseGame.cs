/*
 * While the Player stays in this trigger, activates save, loads scene number and resets the shared
 * score.
 */
using UnityEngine;

public class LoseGame : MonoBehaviour
{

	public int number;
	public GameObject save;

    void OnTriggerStay(Collider death)
    {
        if (death.gameObject.name == "Player")
        {

			save.SetActive (true);
            Application.LoadLevel(number);

			GameController.ScorePlus = 0;
        }
    }

}
