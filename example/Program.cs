// Does the engine's part for the game scene: makes its objects, steps frames and prints what the game shows.
using System;
using UnityEngine;

// The player carries Moving and a Rigidbody; its Collider is kept in body so it can be handed to
// the death zone after the loop.
var player = new GameObject("Player");
player.AddComponent<Rigidbody>();
var body = player.AddComponent<Collider>();
player.AddComponent<Moving>().speed = 2;

var camera = new GameObject("Main Camera").AddComponent<CameraControl>();
camera.player = player;
camera.target = player.transform;
camera.transform.position = new Vector3(0, 10, -10);

var asteroid = new GameObject("Asteroid");
asteroid.AddComponent<DestroyByTime>().lifetime = 3;
var asteroid1 = new GameObject("Asteroid1");
asteroid1.AddComponent<DestroyByTime1>().lifetime = 3;
// Both asteroids act as prefabs: once deactivated, Engine.All skips them, so they never start or
// update themselves, while Instantiate copies their components onto an active object.
foreach (var prefab in new[] { asteroid, asteroid1 })
{
	prefab.AddComponent<PadenieAsteroidov>();
	prefab.AddComponent<AudioSource>();
	prefab.SetActive(false);
}

var game = new GameObject("GameController").AddComponent<GameController>();
game.hazard = new[] { asteroid, asteroid1 };
game.spawnValues = new Vector3(6, 16, 6);
game.hazardCount = 3;
game.spawnWait = 0.5f;
game.startWait = 1;
game.waveWait = 2;
game.scoreText = game.gameObject.AddComponent<GUIText>();

var best = new GameObject("SaveRecord").AddComponent<SaveRecord>();
best.ScoreText1 = best.gameObject.AddComponent<GUIText>();

var death = new GameObject("DeathZone").AddComponent<LoseGame>();
death.number = 1;
death.save = new GameObject("SavePanel");
death.save.SetActive(false);

// Horizontal stays at 1 for the whole run; Vertical is never set and reads 0.
Input.SetAxis("Horizontal", 1);
// 400 frames of 0.02 s make 8 s of game time at timeScale 1, and frame % 50 prints once a second.
for (int frame = 1; frame <= 8 * 50; frame++)
{
	Engine.Step(0.02f);
	if (frame % 50 == 0)
	{
		Console.WriteLine($"{frame / 50} s: {game.scoreText.text} | {best.ScoreText1.text} | player {Show(player.transform.position)} | camera {Show(camera.transform.position)}");
	}
}

// Sent once after the loop, straight to LoseGame, as if the player stood in its trigger.
death.gameObject.SendMessage("OnTriggerStay", body);
Console.WriteLine($"Player in the death zone: level {Application.loadedLevel} loaded, save panel shows: {death.save.activeSelf}, score {GameController.ScorePlus}");

static string Show(Vector3 v)
{
	return $"({v.x:0.0}, {v.y:0.0}, {v.z:0.0})";
}
