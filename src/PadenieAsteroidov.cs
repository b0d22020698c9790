using UnityEngine;

public class PadenieAsteroidov : MonoBehaviour {

	void OnCollisionEnter (Collision audioplay)
	{


		// Matches by exact object name, so renaming these objects silences the sound.
		if (audioplay.gameObject.name == "PLatforma" || audioplay.gameObject.name == "Player")
		{

			/// Чтобы выполнила это скрипт на платформе и на игроке
			GetComponent<AudioSource> ().Play ();
		}

	}
}
