/*
 * Destroys its object after lifetime seconds and adds 11 to the shared score.
 */
using UnityEngine;

public class DestroyByTime : MonoBehaviour {

	public float lifetime;

	void Start () 
	{
		Destroy (gameObject, lifetime);
		GameController.ScorePlus += 11;
	}
}
