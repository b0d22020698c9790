/*
 * Spins the object 0.02 degrees about y each frame, so its speed follows the frame rate.
 */
using UnityEngine;

public class RotationCamera : MonoBehaviour {

	void Update () 
	{
		transform.Rotate (new Vector3 (0, 0.02f, 0));
	}
}
