using UnityEngine;

public class Moving : MonoBehaviour
{

	public float speed;

    void FixedUpdate()
    {
        float hh = Input.GetAxis("Horizontal");
        float vv = Input.GetAxis("Vertical");

		var movement = new Vector3 (hh, 0, vv);
		// Axis input lies in -1..1, so force per axis is at most speed.
		GetComponent<Rigidbody>().AddForce(speed * movement);
    }
}
