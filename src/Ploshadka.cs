using UnityEngine;

public class Ploshadka : MonoBehaviour {

	// Update is called once per frame
	void Update ()
    {

		if (transform.eulerAngles.x > 350)
		{
			transform.eulerAngles = new Vector3 (350, transform.eulerAngles.y, transform.eulerAngles.z);
		}

	}
}
