/*
 * Steps the stub engine in 0.5 s frames through Run and checks what game scripts do to
 * PlayerPrefs, rigidbody velocity, transforms and Time.timeScale. Each test builds only the
 * objects it needs on the state the SceneTest constructor resets, so frame counts and positions
 * can be traced exactly.
 */
using System;
using UnityEngine;
using Xunit;

public class PlayTests : SceneTest
{
	[Fact]
	public void BestScoreFollowsOnlyAHigherScoreAndKWipesEveryKey()
	{
		// The stored record of 30 beats the score of 20, so the text is expected to show 30 and
		// the key to keep it.
		PlayerPrefs.SetInt("Record", 30);
		PlayerPrefs.SetInt("MyControl", 2);
		GameController.ScorePlus = 20;
		var best = Add<SaveRecord>();
		best.ScoreText1 = best.gameObject.AddComponent<GUIText>();
		Run(1);
		Assert.Equal(("Best Score:30", 30), (best.ScoreText1.text, PlayerPrefs.GetInt("Record")));

		GameController.ScorePlus = 40;
		Run(1);
		Assert.Equal(("Best Score:40", 40), (best.ScoreText1.text, PlayerPrefs.GetInt("Record")));

		// A pressed key reads as down only during the next Step, so one frame is enough.
		Input.PressKey(KeyCode.K);
		Run(1);
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("Record"), PlayerPrefs.GetInt("MyControl")));
	}

	[Fact]
	public void BallRollsWithTheAxesAndStaysStillWithout()
	{
		var ball = Add<Moving>("Player");
		ball.speed = 2;
		var body = ball.gameObject.AddComponent<Rigidbody>();
		Input.SetAxis("Horizontal", 0);
		Input.SetAxis("Vertical", 0);
		Run(1);
		Assert.Equal((new Vector3(), new Vector3()), (body.velocity, ball.transform.position));

		Input.SetAxis("Horizontal", 1);
		Input.SetAxis("Vertical", -0.5f);
		Run(1);
		Assert.Equal(new Vector3(1, 0, -0.5f), body.velocity);
		// One 0.5 s frame: velocity (1, 0, -0.5) times deltaTime 0.5 moves the ball to (0.5, 0,
		// -0.25).
		Assert.Equal(new Vector3(0.5f, 0, -0.25f), ball.transform.position);
	}

	[Fact]
	public void CamerasFollowThePlayerAndTurn()
	{
		var player = new GameObject("Player");
		var follow = Add<Camer1234>();
		follow.player = player;
		follow.transform.position = new Vector3(0, 5, -10);
		var look = Add<CameraControl>();
		look.player = player;
		look.target = new GameObject("Target").transform;
		look.target.position = new Vector3(10, 0, 0);
		var spin = Add<RotationCamera>();
		Run(1);
		var quarter = (float)Math.Sqrt(0.5);
		// From the origin towards (10, 0, 0) is a 90° turn about Y, which Turn writes as (0, sin
		// 45°, 0, cos 45°).
		Assert.Equal(new Quaternion(0, quarter, 0, quarter), look.transform.rotation);

		player.transform.position = new Vector3(3, 1, 0);
		Run(1);
		Assert.Equal(new Vector3(3, 6, -10), follow.transform.position);
		Assert.Equal(new Vector3(3, 1, 0), look.transform.position);
		// Turn halves the angle, so this is a total turn of 0.04° about Y after two frames.
		Assert.Equal(Math.Sin(0.02 * Math.PI / 180), spin.transform.rotation.y, 7);
		Assert.Equal(1, spin.transform.rotation.w, 6);
	}

	[Fact]
	public void SlowMotionFromHeight20Point5()
	{
		var slow = Add<Zamedlenie>();
		slow.Player1 = new GameObject("Player");
		slow.Player1.transform.position = new Vector3(0, 20.5f, 0);
		Run(1);
		Assert.Equal(0.5f, Time.timeScale);
		slow.Player1.transform.position = new Vector3(0, 20.4f, 0);
		Run(1);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void PlatformTiltAbove350IsSetBack()
	{
		var tilted = Add<Ploshadka>();
		tilted.transform.Rotate(new Vector3(-5, 30, 20));
		var level = Add<Ploshadka>();
		level.transform.Rotate(new Vector3(10, 30, 20));
		var before = level.transform.rotation;
		Run(1);
		// Rotate(-5, 30, 20) reads x = 355 through the wrap in Degrees, above 350, so it is
		// expected back at 350; x = 10 is left alone.
		var angles = tilted.transform.eulerAngles;
		Assert.Equal((350.0, 30.0, 20.0), (Math.Round(angles.x, 2), Math.Round(angles.y, 2), Math.Round(angles.z, 2)));
		Assert.Equal(before, level.transform.rotation);
	}
}
