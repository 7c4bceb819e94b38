using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job of JOBS.md played through the host's scenes and commands, on simulated time.
/// </summary>
public class GameTests
{
	readonly StringWriter output = new StringWriter();

	public GameTests()
	{
		Console.SetOut(output);
		Host.Start();
	}

	static GameMenager gm => Scenes.game;

	static int Correct => (int)typeof(GameMenager).GetField("poprawna", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gm);

	static string Letter(int answer) => "abcd"[answer - 1].ToString();

	static Sprite Look(GameObject o) => o.GetComponent<Image>().sprite;

	static bool Enabled(GameObject o) => o.GetComponent<Button>().enabled;

	/// <summary>
	/// From the menu into a game, once the four answers are shown.
	/// </summary>
	static void Play()
	{
		Host.Command("play");
		Engine.Run(2.9);
	}

	[Fact]
	public void MenuOpensWithTheBanner()
	{
		Assert.Contains("[ad] banner YOUR_BANNER_AD_UNIT_ID: SmartBanner, BottomRight", output.ToString());
		Assert.Contains(Scenes.menu.gameObject, Engine.objects);
	}

	[Fact]
	public void PlayHidesTheBannerClicksAndLoadsTheGame()
	{
		AudioSource menuSound = Scenes.menu.gameObject.GetComponent<AudioSource>();
		Host.Command("play");
		Assert.Null(BannerView.onScreen);
		Assert.Equal("czing", menuSound.clip.name);
		Assert.DoesNotContain(Scenes.menu.gameObject, Engine.objects);
		Assert.Contains(gm.gameObject, Engine.objects);
	}

	[Fact]
	public void GameStartRevealsAnswersAndCountsDown()
	{
		Host.Command("play");
		Assert.NotEqual("", gm.question.text);
		Assert.NotEqual("", gm.cloudText.text);
		Assert.Equal("0 zł", gm.wygranaPytaniaTekst.text);
		Assert.All(gm.showAnserwsNow, o => Assert.False(o.activeSelf));
		// A hidden answer and walking away before all four are shown do nothing.
		Host.Command("a");
		Host.Command("quit");
		Assert.Contains("'a' does not respond now.", output.ToString());
		Assert.Contains("'quit' does not respond now.", output.ToString());
		Assert.False(gm.czek.activeSelf);

		Engine.Run(0.75);
		Assert.True(gm.aButton.activeSelf);
		Assert.False(gm.bButton.activeSelf);
		Assert.Equal("", gm.timer.text);
		Engine.Run(0.3);
		Assert.Equal("60", gm.timer.text);
		Engine.Run(2);
		Assert.All(gm.showAnserwsNow, o => Assert.True(o.activeSelf));
		Assert.True(Enabled(gm.rezygnacja));
		Assert.All(gm.wheels, o => Assert.True(Enabled(o)));
		Assert.Equal("58", gm.timer.text);
		Engine.Run(47);
		Assert.Equal(("11", Color.white), (gm.timer.text, gm.timer.color));
		Engine.Run(1);
		Assert.Equal(("10", Color.red), (gm.timer.text, gm.timer.color));
	}

	[Fact]
	public void SongQuestionMutesTheMusicAndPictureQuestionShowsThePortrait()
	{
		AudioSource song = null, music = null;
		for (int i = 0; i < 500 && !(song?.isPlaying ?? false); i++)
		{
			SceneManager.LoadScene(1);
			Engine.Run(0);
			song = gm.gameObject.GetComponent<AudioSource>();
			music = gm.muzykaObiekt.GetComponent<AudioSource>();
		}
		Assert.True(song.isPlaying);
		Assert.Equal(0f, music.volume);
		Engine.Run(27.9);
		Assert.Equal(0f, music.volume);
		Engine.Run(0.2);
		Assert.Equal(0.08f, music.volume);

		for (int i = 0; i < 500 && !gm.portret.activeSelf; i++)
		{
			SceneManager.LoadScene(1);
			Engine.Run(0);
		}
		Assert.True(gm.portret.activeSelf);
		Assert.StartsWith("image ", Look(gm.changeThisPhoto).name);
	}
}
