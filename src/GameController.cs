/*
 * Spawns hazards in endless waves and shows the static ScorePlus, the score that other scripts add
 * to and reset to 0. Start launches SpawnWaves, and Update rewrites the score text every frame.
 */
using UnityEngine;
using System.Collections;

public class GameController : MonoBehaviour
{
public GameObject[] hazard;
	public Vector3 spawnValues;
	public int hazardCount;
	public float spawnWait;
	public float startWait;
	public float waveWait;

	public static int ScorePlus;
	public GUIText scoreText;
	private int score;

	void Start()
	{
		score = 0;
		UpdateScore ();
		StartCoroutine (SpawnWaves ());
	}

	IEnumerator SpawnWaves ()
	{
		yield return new WaitForSeconds (startWait);
		while (true) {

			// The integer Random.Range excludes its maximum, so i starts at 0 or 1. A wave
			// therefore spawns both hazard types or only hazard[1], and hazard needs at least two
			// entries.
			for (int i = Random.Range (0, 2); i < 2; i++) {

				for (int j = 0; j < hazardCount; j ++)
				{
					// The x and z values are random within plus or minus spawnValues, while y
					// stays fixed.
					Vector3 spawnPosition = new Vector3 (Random.Range (-spawnValues.x, spawnValues.x), spawnValues.y, Random.Range 
					(-spawnValues.z, spawnValues.z));
					Quaternion spawnRotation = Quaternion.identity;
					Instantiate (hazard[i], spawnPosition, spawnRotation);

					yield return new WaitForSeconds (spawnWait);
				}

			}

			yield return new WaitForSeconds (waveWait);

		}
	}

	/// <summary>
	/// The value goes into the static total, so it carries across scene loads until a script sets
	/// it to 0.
	/// </summary>
	public void AddScore (int newScoreValue)
	{
		ScorePlus += newScoreValue;
		UpdateScore ();
	}

	void UpdateScore()
	{
		scoreText.text = "Score: " + ScorePlus;
	}

	void Update(){

		UpdateScore ();

	}
}
