/*
 * Calls the menu scripts' public methods and messages directly and reads back quality level,
 * volume, PlayerPrefs, text and material colors and sound state; only the panel check steps
 * frames.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SettingsTests : SceneTest
{
	[Fact]
	public void GraphicsButtonsSetQualityLevels()
	{
		var graphics = Add<GrafikaSmena>();
		graphics.GrafikFantastic();
		// Each button is expected to set one level, from 6 down to 1.
		Assert.Equal(6, QualitySettings.GetQualityLevel());
		graphics.GrafikBeautiful();
		Assert.Equal(5, QualitySettings.GetQualityLevel());
		graphics.GrafikGood();
		Assert.Equal(4, QualitySettings.GetQualityLevel());
		graphics.GrafikSimple();
		Assert.Equal(3, QualitySettings.GetQualityLevel());
		graphics.GrafikFast();
		Assert.Equal(2, QualitySettings.GetQualityLevel());
		graphics.GrafikFastest();
		Assert.Equal(1, QualitySettings.GetQualityLevel());
	}

	[Fact]
	public void VolumeButtonsStepByATenth()
	{
		AudioListener.volume = 0.5f;
		Add<VolumeMax>().VolumeMax1();
		// Five-digit precision, since 0.5 + 0.1 in float is not exactly 0.6.
		Assert.Equal(0.6f, AudioListener.volume, 5);
		Add<Volumemin>().Volumemin1();
		Assert.Equal(0.5f, AudioListener.volume, 5);
	}

	[Fact]
	public void ControlChoiceIsStoredAndPicksThePanel()
	{
		var choice = Add<GyroscopeOrJoystick>();
		choice.intcontrol = 2;
		choice.newtext = new[] { Add<Text>("Gyroscope"), Add<Text>("Joystick") };
		choice.newcolor = new[] { Color.red, new Color(0, 0, 1, 1) };
		var console = Console.Out;
		// Console output is swapped for a StringWriter to catch the Debug.Log line, which the stub
		// writes to Console.
		var log = new StringWriter();
		Console.SetOut(log);
		choice.ChangeControl();
		Console.SetOut(console);
		Assert.Equal((choice.newcolor[0], choice.newcolor[1]), (choice.newtext[0].color, choice.newtext[1].color));
		Assert.Equal(2, PlayerPrefs.GetInt("MyControl"));
		Assert.Equal("Save 2", log.ToString().Trim());

		var panels = Add<SmenaControler>();
		panels.joystickmenu = new GameObject("JoystickPanel");
		panels.gyroscopemenu = new GameObject("GyroscopePanel");
		Run(1);
		// With MyControl 2 stored the gyroscope panel is expected; after DeleteAll GetInt reads 0
		// and the joystick panel shows.
		Assert.Equal((false, true), (panels.joystickmenu.activeSelf, panels.gyroscopemenu.activeSelf));
		PlayerPrefs.DeleteAll();
		Run(1);
		Assert.Equal((true, false), (panels.joystickmenu.activeSelf, panels.gyroscopemenu.activeSelf));
	}

	[Fact]
	public void HoverTurnsOnlyThatButtonRed()
	{
		var hovered = Add<NavodkaNamenu>();
		hovered.gameObject.AddComponent<Renderer>();
		var other = Add<NavodkaNamenu>();
		other.gameObject.AddComponent<Renderer>();
		hovered.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal(Color.red, hovered.GetComponent<Renderer>().material.color);
		// The other button keeps Material's default Color.
		Assert.Equal(new Color(), other.GetComponent<Renderer>().material.color);
	}

	[Theory]
	[InlineData("PLatforma", true)]
	[InlineData("Player", true)]
	[InlineData("Rock", false)]
	public void AsteroidSoundsOnPlatformOrPlayerOnly(string hit, bool plays)
	{
		var asteroid = Add<PadenieAsteroidov>("Asteroid");
		var sound = asteroid.gameObject.AddComponent<AudioSource>();
		// Only the hit object's name differs between cases, so the sound depends on it alone.
		asteroid.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject(hit)));
		Assert.Equal(plays, sound.isPlaying);
	}
}
