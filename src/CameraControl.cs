/*
 * Each frame, moves this object to the player's position plus its own starting position and turns
 * it to face target.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour
{

	public GameObject player;
	private Vector3 offset;
	public Transform target;

    // Use this for initialization
    void Start()
    {
        offset = transform.position;
    }

    void LateUpdate()
    {
        transform.position = player.transform.position + offset;
    }


	void Update()
	{
		transform.LookAt (target);
	}


}
