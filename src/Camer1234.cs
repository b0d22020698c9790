/*
 * Each LateUpdate, places this object at the player's position plus this object's own starting
 * position.
 */
using UnityEngine;

public class Camer1234 : MonoBehaviour
{

	public GameObject player;
	private Vector3 offset;

	// Use this for initialization
	void Start()
	{
		offset = transform.position;
	}

	void LateUpdate()
	{
		transform.position = player.transform.position + offset;
	}
}
