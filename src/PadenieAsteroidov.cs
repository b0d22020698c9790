using UnityEngine;

public class PadenieAsteroidov : MonoBehaviour {

	void OnCollisionEnter (Collision collision)
	{


		// Matches by exact object name, so renaming these objects silences the sound.
		if (collision.gameObject.name == "PLatforma" || collision.gameObject.name == "Player")
		{

			/// Чтобы выполнила это скрипт на платформе и на игроке
			GetComponent<AudioSource> ().Play ();
		}

	}
}
