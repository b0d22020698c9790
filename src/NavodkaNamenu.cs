/*
 * Turns the object's material red when the mouse pointer enters its collider.
 */
using UnityEngine;

public class NavodkaNamenu : MonoBehaviour {

	void OnMouseEnter()
	{
		GetComponent<Renderer> ().material.color = Color.red;
	}
}
