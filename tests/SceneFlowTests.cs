/*
 * Checks the scripts that change scene: a trigger zone and collision pads that restart a level, a
 * countdown pad, menu buttons and pause. Most calls go straight through SendMessage or public
 * methods instead of frames, and results are read from Application.loadedLevel, loadedLevelName
 * and quitRequested, which the stub only records.
 */
using UnityEngine;
using Xunit;

public class SceneFlowTests : SceneTest
{
	[Fact]
	public void DeathZoneAndPadRestartOnlyForThePlayer()
	{
		var player = Add<Collider>("Player");
		var rock = Add<Collider>("Rock");
		var zone = Add<LoseGame>();
		zone.number = 2;
		zone.save = new GameObject("Save");
		zone.save.SetActive(false);
		var pad = Add<PodstvkaIsTriger>();
		GameController.ScorePlus = 7;
		zone.gameObject.SendMessage("OnTriggerStay", rock);
		pad.gameObject.SendMessage("OnCollisionStay", new Collision(rock.gameObject));
		// -1 is left by the SceneTest constructor's LoadLevel(-1), so it means no load was asked
		// for the rock.
		Assert.Equal((-1, false, 7), (Application.loadedLevel, zone.save.activeSelf, GameController.ScorePlus));

		zone.gameObject.SendMessage("OnTriggerStay", player);
		Assert.Equal((2, true, 0), (Application.loadedLevel, zone.save.activeSelf, GameController.ScorePlus));

		GameController.ScorePlus = 7;
		pad.gameObject.SendMessage("OnCollisionStay", new Collision(player.gameObject));
		// The pad has no number set and is expected to load level 1.
		Assert.Equal((1, 0), (Application.loadedLevel, GameController.ScorePlus));
	}

	[Fact]
	public void TimerCountsDownRestartsForThePlayerAndRewinds()
	{
		var pad = Add<TimerDoPerezagryzki>();
		pad.number = 2;
		pad.timer = 0.75f;
		pad.save = new GameObject("Save");
		pad.save.SetActive(false);
		var player = new Collision(new GameObject("Player"));
		Run(1);
		GameController.ScorePlus = 7;
		pad.gameObject.SendMessage("OnCollisionStay", new Collision(new GameObject("Rock")));
		Assert.Equal(0.75f, pad.timer);
		pad.gameObject.SendMessage("OnCollisionStay", player);
		// Time.deltaTime keeps 0.5 from Run(1), so each player contact takes 0.5 off: 0.75 gives
		// 0.25, while a rock changed nothing.
		Assert.Equal(0.25f, pad.timer);
		Assert.Equal((-1, false, 7), (Application.loadedLevel, pad.save.activeSelf, GameController.ScorePlus));
		pad.timer = 0;
		pad.gameObject.SendMessage("OnCollisionStay", player);
		Assert.Equal(5, pad.timer);

		pad.timer = 0.25f;
		pad.gameObject.SendMessage("OnCollisionStay", player);
		Assert.Equal((2, true, 0), (Application.loadedLevel, pad.save.activeSelf, GameController.ScorePlus));
	}

	[Fact]
	public void MenuButtonsLoadQuitAndSwitchPanels()
	{
		GameController.ScorePlus = 7;
		var start = Add<NewGame>();
		start.number = 2;
		start.NashaloIgru();
		Assert.Equal((2, 0), (Application.loadedLevel, GameController.ScorePlus));

		GameController.ScorePlus = 7;
		var restart = Add<Restartgame>();
		restart.number = 3;
		restart.Restart();
		Assert.Equal((3, 0), (Application.loadedLevel, GameController.ScorePlus));

		Add<RestartMenu>().Restart();
		Assert.Equal("scene1", Application.loadedLevelName);
		Add<PauseToMainMenu>().ToMainMenu();
		Assert.Equal("Menu", Application.loadedLevelName);
		Add<QuitwithGame>().QuitWithGame();
		Assert.True(Application.quitRequested);

		var options = Add<TestMenu>();
		options.Menu = new GameObject("Menu");
		options.Menu1 = new GameObject("Menu1");
		options.Menu1.SetActive(false);
		options.Option();
		Assert.Equal((false, true), (options.Menu.activeSelf, options.Menu1.activeSelf));
	}

	[Fact]
	public void PauseStopsGameTimeAndTheSecondPressResumes()
	{
		Waves();
		var pause = Add<PauseIngame3>();
		pause.menu = new GameObject("PauseMenu");
		pause.menu.SetActive(false);
		pause.Menu1 = new GameObject("Menu1");
		Run(1);
		pause.Pause();
		Assert.Equal((true, false, 0f), (pause.menu.activeSelf, pause.Menu1.activeSelf, Time.timeScale));
		// With timeScale 0 each Step adds nothing to time, so no WaitForSeconds finishes and no
		// copy spawns.
		Run(10);
		Assert.Equal(0, Copies());

		pause.Pause();
		Assert.Equal((false, true, 1f), (pause.menu.activeSelf, pause.Menu1.activeSelf, Time.timeScale));
		Run(2);
		// Start ran at time 0.5, so the first wave is due at 1.5; frames at 1.0 and 1.5 give
		// exactly one copy.
		Assert.Equal(1, Copies());
	}
}
