/*
 * Each physics step pushes the Rigidbody along x and z by the input axes, scaled by speed.
 */
using UnityEngine;

public class Moving : MonoBehaviour
{

	public float speed;

    void FixedUpdate()
    {
        float moveHorizontal = Input.GetAxis("Horizontal");
        float moveVertical = Input.GetAxis("Vertical");

		var movement = new Vector3 (moveHorizontal, 0, moveVertical);
		GetComponent<Rigidbody>().AddForce(speed * movement);
    }
}
