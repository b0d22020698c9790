/*
 * Button handler that raises the global listener volume by 0.1 per call.
 */
using UnityEngine;

public class VolumeMax : MonoBehaviour {

	public void VolumeMax1()
	{
		AudioListener.volume += 0.1f;
	}
}
