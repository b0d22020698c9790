/*
 * Destroys its object after lifetime seconds and adds 12 to the shared score.
 */
using UnityEngine;

public class DestroyByTime1 : MonoBehaviour
{
	public float lifetime;

	void Start ()
	{
		Destroy (gameObject, lifetime);
		GameController.ScorePlus += 12;
	}
}
