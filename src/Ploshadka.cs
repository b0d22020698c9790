using UnityEngine;

public class Ploshadka : MonoBehaviour {

	// Update is called once per frame
	void Update ()
    {

		if (transform.rotation.x > 350)
		{
			transform.rotation = new Quaternion (350, transform.rotation.y, transform.rotation.z, transform.rotation.w);
		}

	}
}
