/*
 * Button handler that hides Menu and shows Menu1.
 */
using UnityEngine;

public class TestMenu : MonoBehaviour
{

	public GameObject Menu;
	public GameObject Menu1;

	public void Option()
	{
		Menu.SetActive (false);
		Menu1.SetActive (true);
	}
}
