using UnityEngine;

public class TimerDoPerezagryzki : MonoBehaviour {

	public float timer;

	public int number;
	public GameObject save;

	void OnCollisionStay (Collision death) {

		// Counts down only while the player touches; at 0 or below the count restarts at 5 seconds.
		if (death.gameObject.name != "Player")
		{
			return;
		}
		if (timer > 0)
		{
			timer -= Time.deltaTime; //Вычитаем.
		}
		else
		{
			timer = 5;
		}
		if (timer < 0)
		{
			save.SetActive(true);
			Application.LoadLevel (number);
			GameController.ScorePlus = 0;
		}

	}
}
