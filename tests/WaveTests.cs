/*
 * Runs one wave from Waves and checks when copies appear, where they spawn, how they add to the
 * score and when they go.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests : SceneTest
{
	[Fact]
	public void WaveSpawnsCopiesThatScoreOnceAndExpire()
	{
		var game = Waves();
		Run(2);
		Assert.Equal(0, Copies());
		Assert.Equal("Score: 0", game.scoreText.text);

		Run(5);
		var first = Object.FindObjectsOfType<DestroyByTime>();
		var second = Object.FindObjectsOfType<DestroyByTime1>();
		Assert.Equal(2, second.Length);
		Assert.True(first.Length == 0 || first.Length == 2);
		foreach (var copy in first.Concat<Component>(second))
		{
			// Copies spawn within ±spawnValues.x and ±spawnValues.z at height spawnValues.y, that
			// is (4, 9, 2).
			Assert.InRange(copy.transform.position.x, -4, 4);
			Assert.Equal(9, copy.transform.position.y);
			Assert.InRange(copy.transform.position.z, -2, 2);
		}
		// Each DestroyByTime copy is expected to add 11 and each DestroyByTime1 copy 12.
		var score = 11 * first.Length + 12 * second.Length;
		Assert.Equal("Score: " + score, game.scoreText.text);

		game.AddScore(5);
		Assert.Equal("Score: " + (score + 5), game.scoreText.text);

		// The last copy's spawnWait ends at 2.5 s or 3.5 s; the next wave comes waveWait after it.
		Run(first.Length == 0 ? 7 : 9);
		Assert.Equal(0, Copies());
		Assert.Equal("Score: " + (score + 5), game.scoreText.text);
		Run(1);
		Assert.Equal(1, Copies());
	}
}
