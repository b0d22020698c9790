/*
 * Shared base for the tests: since the stub engine, score and PlayerPrefs are static, the
 * constructor, which xUnit runs before each test, puts them back to an empty scene, and the
 * helpers build objects and step frames of 0.5 s.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
	protected SceneTest()
	{
		Application.LoadLevel(-1);
		GameController.ScorePlus = 0;
		Time.timeScale = 1;
		PlayerPrefs.DeleteAll();
	}

	protected static T Add<T>(string name = "Object") where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	protected static void Run(int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			Engine.Step(0.5f);
		}
	}

	// The first wave is due 1 s after Start, a copy every 0.5 s, each living 2 s.
	protected static GameController Waves()
	{
		var first = Add<DestroyByTime>("Asteroid");
		var second = Add<DestroyByTime1>("Asteroid1");
		first.lifetime = second.lifetime = 2;
		first.gameObject.SetActive(false);
		second.gameObject.SetActive(false);
		var game = Add<GameController>("GameController");
		game.hazard = new[] { first.gameObject, second.gameObject };
		game.spawnValues = new Vector3(4, 9, 2);
		game.hazardCount = 2;
		game.spawnWait = 0.5f;
		game.startWait = 1;
		game.waveWait = 5;
		game.scoreText = game.gameObject.AddComponent<GUIText>();
		return game;
	}

	protected static int Copies()
	{
		// Only active objects count, so the inactive prefabs from Waves are left out and only
		// spawned copies remain.
		return Object.FindObjectsOfType<DestroyByTime>().Length + Object.FindObjectsOfType<DestroyByTime1>().Length;
	}
}
