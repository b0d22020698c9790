/*
 * Button handler that lowers the global listener volume by 0.1 per call.
 */
using UnityEngine;

public class Volumemin : MonoBehaviour {

	public void Volumemin1()
	{
		AudioListener.volume -= 0.1f;
	}
}
