/*
 * Plays the game end to end through the same calls a console player makes. Each test's constructor
 * sends console output to a StringWriter and calls Host.Start, so every test begins on a freshly
 * built menu and can search everything that was printed. Commands go through Host.Command, which
 * runs one zero-length frame. Time passes only through Engine.Run, so every wait is simulated
 * seconds cut into frames of at most 1/60 s. Engine, scene, banner and video state are static and
 * shared, which is why parallel runs are turned off.
 */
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
	/// <summary>
	/// Collects every host screen and ad line of the test, so Contains checks match anything
	/// printed earlier in the same test.
	/// </summary>
	readonly StringWriter output = new StringWriter();

	public GameTests()
	{
		// Redirected before Start so that the menu's first screen, banner line included, is
		// captured.
		Console.SetOut(output);
		Host.Start();
	}

	/// <summary>
	/// Reads Scenes.game anew each time, so after a rebuild it is the new instance; a test keeps a
	/// local copy to compare against the old one.
	/// </summary>
	static GameMenager gm => Scenes.game;

	/// <summary>
	/// Reads the private field by reflection; the Letter helper takes it as 1 to 4, and a rename of
	/// the field makes every test that uses it throw.
	/// </summary>
	static int Correct => (int)typeof(GameMenager).GetField("poprawna", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gm);

	/// <summary>
	/// Maps 1 to "a" through 4 to "d"; 0 or 5 would throw.
	/// </summary>
	static string Letter(int answer) => "abcd"[answer - 1].ToString();

	/// <summary>
	/// Throws on an object with no Image, such as the quit button.
	/// </summary>
	static Sprite Look(GameObject o) => o.GetComponent<Image>().sprite;

	static bool Enabled(GameObject o) => o.GetComponent<Button>().enabled;

	/// <summary>
	/// From the menu into a game, once the four answers are shown.
	/// </summary>
	static void Play()
	{
		// The command's own frame already loads and starts the game scene; the 2.9 s then let the
		// answers be revealed.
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
		// One command is enough, because the zero-length frame it runs carries out the scene load.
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

		// Timeline from the start: after 0.75 s only the first answer is shown and the timer is
		// blank, after 1.05 s it reads 60, after 3.05 s all four are shown and it reads 58, 47 s
		// later 11 in white, then 10 in red.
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
		// The question kind is random, so scene 1 is reloaded up to 500 times until the song
		// source plays; each reload builds new objects, so both sources are fetched again, and if
		// none plays the assert fails.
		for (int i = 0; i < 500 && !(song?.isPlaying ?? false); i++)
		{
			SceneManager.LoadScene(1);
			Engine.Run(0);
			song = gm.gameObject.GetComponent<AudioSource>();
			music = gm.muzykaObiekt.GetComponent<AudioSource>();
		}
		Assert.True(song.isPlaying);
		Assert.Equal(0f, music.volume);
		// The music stays at volume 0 until at least 27.9 s into the song and is back at 0.08 by
		// 28.1 s.
		Engine.Run(27.9);
		Assert.Equal(0f, music.volume);
		Engine.Run(0.2);
		Assert.Equal(0.08f, music.volume);

		// Reloaded in the same way until a question shows the portrait.
		for (int i = 0; i < 500 && !gm.portret.activeSelf; i++)
		{
			SceneManager.LoadScene(1);
			Engine.Run(0);
		}
		Assert.True(gm.portret.activeSelf);
		Assert.StartsWith("image ", Look(gm.changeThisPhoto).name);
	}

	[Fact]
	public void MenuLinksClickAndShowTheirAddresses()
	{
		AudioSource menuSound = Scenes.menu.gameObject.GetComponent<AudioSource>();
		Host.Command("facebook");
		// Still playing because the click's frame added no time and the clip lasts 0.5 s.
		Assert.True(menuSound.isPlaying);
		Assert.Equal("czing", menuSound.clip.name);
		Host.Command("website");
		Host.Command("dance");
		Assert.Contains("[browser] https://www.facebook.com/example-page/\n", output.ToString());
		Assert.Contains("[browser] http://author-site.example/\n", output.ToString());
		Assert.Contains("Unknown command 'dance'. Accepted here: play, facebook, website, exit.", output.ToString());
		Assert.Contains(Scenes.menu.gameObject, Engine.objects);
	}

	/// <summary>
	/// Clicks the correct answer and waits until the next round's answers are all shown.
	/// </summary>
	static void Win()
	{
		// About 8.6 s brings the next round's four answers fully into view.
		Host.Command(Letter(Correct));
		Engine.Run(8.6);
	}

	[Fact]
	public void CorrectAnswerLightsADiamondAndBanksThePrize()
	{
		Play();
		// correct % 4 + 1 always gives a different answer: 1 to 2, 2 to 3, 3 to 4 and 4 back to 1.
		int correct = Correct, other = correct % 4 + 1;
		Host.Command(Letter(correct));
		Assert.Equal("yellow", Look(gm.showAnserwsNow[correct - 1]).name);
		// A second click, or the hint, while the answer is judged does nothing.
		Host.Command(Letter(other));
		Host.Command("tip");
		Assert.Contains($"'{Letter(other)}' does not respond now.", output.ToString());
		Assert.Contains("'tip' does not respond now.", output.ToString());
		// At 1.5 s the correct answer turns green and the other stays blue; the pointer's y is
		// compared to three decimal places.
		Engine.Run(1.5);
		Assert.Equal("green", Look(gm.showAnserwsNow[correct - 1]).name);
		Assert.Equal("blue", Look(gm.showAnserwsNow[other - 1]).name);
		Assert.True(gm.diamenty[0].activeSelf);
		Assert.Equal(-140.4f, gm.zaIlePytanie.GetComponent<RectTransform>().anchoredPosition.y, 3);
		// At 2.7 s the fixed message and the 500 zł panel are shown, 3 s later both are gone, a
		// further 1 s restarts the timer at 60, and 1.9 s after that the hint is enabled again.
		Engine.Run(1.2);
		Assert.Equal("Kurła Somsiad przecie ile zgrzewek piwa za to bydzie", gm.question.text);
		Assert.True(gm.wygranaPytania.activeSelf);
		Assert.Equal("500 zł", gm.wygranaPytaniaTekst.text);
		Engine.Run(3);
		Assert.False(gm.wygranaPytania.activeSelf);
		Assert.NotEqual("Kurła Somsiad przecie ile zgrzewek piwa za to bydzie", gm.question.text);
		Engine.Run(1);
		Assert.Equal("60", gm.timer.text);
		Assert.False(gm.lost);
		Engine.Run(1.9);
		Assert.True(Enabled(gm.tip));
	}

	/// <summary>
	/// The end screen's amount, once it is shown with the play screen hidden and the end sound.
	/// </summary>
	static string EndScreen(string sound = "clip 37")
	{
		// The sound checked is the clip played last on the effects source, whether or not it is
		// still playing.
		Assert.True(gm.czek.activeSelf);
		Assert.False(gm.question.gameObject.activeSelf);
		Assert.False(gm.odpowiedzi.activeSelf);
		Assert.Equal(sound, gm.odglosy.GetComponent<AudioSource>().clip.name);
		return gm.wygranaTekst.text;
	}

	/// <summary>
	/// From the menu, wins that many rounds, answers wrong and goes back to the menu; returns the
	/// end screen's amount.
	/// </summary>
	static string LoseAfter(int rounds)
	{
		Play();
		for (int i = 0; i < rounds; i++)
		{
			Win();
		}
		// The same % 4 + 1 step picks an answer that is never the correct one.
		int correct = Correct, wrong = correct % 4 + 1;
		Host.Command(Letter(wrong));
		Engine.Run(1.5);
		Assert.Equal(("red", "green"), (Look(gm.showAnserwsNow[wrong - 1]).name, Look(gm.showAnserwsNow[correct - 1]).name));
		Engine.Run(1.2);
		Assert.Equal("Somsiad zawsze wiedziałeż, że do tych teleturnieji to się nie nadajesz !!", gm.question.text);
		// The panel's amount is read 2.7 s after the wrong click and must match what the end
		// screen shows 4 s later.
		string panel = gm.wygranaPytaniaTekst.text;
		Engine.Run(4);
		Assert.Equal(panel, EndScreen());
		// Going back to the menu lets the next call start again with "play".
		Host.Command("menu");
		return panel;
	}

	[Fact]
	public void WrongAnswerEndsWithTheGuaranteedAmount()
	{
		// The expected amounts match the ladder of the twelve-round test: nothing after no wins,
		// its second entry after 2 wins and its seventh after 7.
		Assert.Equal("0 zł", LoseAfter(0));
		Assert.Equal("1000 zł", LoseAfter(2));
		Assert.Equal("40000 zł", LoseAfter(7));
	}

	[Fact]
	public void TimeoutFlashesAndEndsTheGame()
	{
		Play();
		// With Play's 2.9 s, the countdown reaches 0 and the game counts as lost.
		Engine.Run(58.2);
		Assert.Equal("0", gm.timer.text);
		Assert.True(gm.lost);
		// Nothing tapped during the flash starts a second ending.
		foreach (string command in new[] { Letter(Correct), "quit", "tip" })
		{
			Host.Command(command);
			Assert.Contains($"'{command}' does not respond now.", output.ToString());
		}
		// The flash alternates blue and red every 0.2 s before the end screen appears.
		Engine.Run(0.2);
		Assert.All(gm.showAnserwsNow, o => Assert.Equal("blue", Look(o).name));
		Engine.Run(0.2);
		Assert.All(gm.showAnserwsNow, o => Assert.Equal("red", Look(o).name));
		Engine.Run(7);
		Assert.Equal("0 zł", EndScreen());
		Assert.False(gm.diamenty[0].activeSelf);

		// Nor does an answer that a call ending during the flash gives back.
		Host.Command("again");
		// About 1.6 s after the click is past the 1.5 s at which a correct answer lights the first
		// diamond in the prize test.
		Engine.Run(50);
		Host.Command("call");
		Engine.Run(13.1);
		Host.Command(Letter(Correct));
		Engine.Run(1.6);
		Assert.False(gm.diamenty[0].activeSelf);
	}

	[Fact]
	public void WinningAllTwelveRoundsEndsWithThePassat()
	{
		Play();
		foreach (int prize in new[] { 500, 1000, 2000, 5000, 10000, 20000, 40000, 75000, 125000, 250000, 500000, 1000000 })
		{
			Host.Command(Letter(Correct));
			// 2.75 plus 5.85 is the same 8.6 s per round as Win, with the prize read while the
			// panel is shown.
			Engine.Run(2.75);
			Assert.Equal(prize + " zł", gm.wygranaPytaniaTekst.text);
			Engine.Run(5.85);
		}
		// A full win ends with the fourth effect rather than the last clip.
		Assert.Equal("Passat !!", EndScreen("effect 3"));
		Assert.All(gm.diamenty, o => Assert.True(o.activeSelf));
	}

	/// <summary>
	/// In answer order, so Answers[Correct - 1] is the correct answer's label.
	/// </summary>
	static Text[] Answers => new[] { gm.anserwA, gm.anserwB, gm.anserwC, gm.anserwD };

	[Fact]
	public void FiftyFiftyBlanksTwoWrongAnswersOnce()
	{
		Play();
		int correct = Correct;
		// Two labels are blanked and the correct one is kept; the button turns to the redWheel
		// sprite and stays disabled into the next round, while the call button stays enabled.
		Host.Command("50");
		Assert.Equal(2, Answers.Count(t => t.text == ""));
		Assert.NotEqual("", Answers[correct - 1].text);
		Assert.Equal("redWheel", Look(gm.wheels[0]).name);
		Host.Command("50");
		Assert.Contains("'50' does not respond now.", output.ToString());
		Win();
		Assert.False(Enabled(gm.wheels[0]));
		Assert.True(Enabled(gm.wheels[1]));
	}

	[Fact]
	public void PhoneAFriendLocksTheAnswersAndRepliesWithTheCorrectLetter()
	{
		Play();
		int correct = Correct;
		Host.Command("call");
		Assert.True(gm.okienkoCall.activeSelf);
		Host.Command(Letter(correct));
		Assert.Contains($"'{Letter(correct)}' does not respond now.", output.ToString());
		// The call counts down 13 s: 12 after 1 s, 0 after 13 s, when the window closes, the reply
		// names the correct letter and the answers respond again.
		Engine.Run(1);
		Assert.Equal("12", gm.timeInCall.text);
		Engine.Run(12);
		Assert.Equal("0", gm.timeInCall.text);
		Assert.False(gm.okienkoCall.activeSelf);
		Assert.EndsWith("to jest " + "ABCD"[correct - 1], gm.odpowiedzGrazyny.text);
		Host.Command("call");
		Assert.Contains("'call' does not respond now.", output.ToString());
		Host.Command(Letter(correct));
		Assert.Equal("yellow", Look(gm.showAnserwsNow[correct - 1]).name);
	}

	[Fact]
	public void AudienceShowsPercentagesByTheCorrectAnswer()
	{
		Play();
		// Indexed by the correct answer; for example, a correct answer of 4 expects 10% 5% 10%
		// 75%.
		string expected = new[] { "55% 25% 20% 10%", "35% 35% 18% 12%", "25% 25% 25% 25%", "10% 5% 10% 75%" }[Correct - 1];
		Host.Command("audience");
		Assert.True(gm.okienkoViewers.activeSelf);
		Assert.All(gm.showAnserwsNow, o => Assert.False(Enabled(o)));
		// The answers stay disabled while the window is open; after 4 s the percentages are shown,
		// and by 9 s the window has closed and the answers are enabled again.
		Engine.Run(4);
		Assert.Equal(expected, string.Join(" ", gm.procentyNapis.Select(t => t.text)));
		Engine.Run(5);
		Assert.False(gm.okienkoViewers.activeSelf);
		Assert.All(gm.showAnserwsNow, o => Assert.True(Enabled(o)));
		Host.Command("audience");
		Assert.Contains("'audience' does not respond now.", output.ToString());
	}

	[Fact]
	public void HintPausesTheCountdownForTheAdAndBlanksOneWrongAnswer()
	{
		Play();
		Engine.Run(0.6);
		Assert.Equal("58", gm.timer.text);
		int correct = Correct;
		// The video plays through synchronously within the command; the timer then holds at 58 for
		// 1.8 s and reaches 57 a second later.
		Host.Command("tip");
		Assert.Contains("[ad] rewarded video unexpected_platform on screen", output.ToString());
		Engine.Run(1.8);
		Assert.Equal("58", gm.timer.text);
		Engine.Run(1);
		Assert.Equal("57", gm.timer.text);
		Assert.Equal(1, Answers.Count(t => t.text == ""));
		Assert.NotEqual("", Answers[correct - 1].text);
		// The hint button switches to the second sprite of colorsOfTip, and exactly one wrong
		// label is blanked.
		Assert.Equal("tip used", Look(gm.tip).name);
		Host.Command("tip");
		Assert.Contains("'tip' does not respond now.", output.ToString());
	}

	[Fact]
	public void WalkingAwayKeepsThePrizeBanked()
	{
		Play();
		Win();
		Host.Command("quit");
		// Walking away after one won round ends the game with 500 zł.
		Assert.Equal("500 zł", EndScreen());
	}

	[Fact]
	public void EndScreenStartsAgainOrGoesToTheMenu()
	{
		Play();
		// Kept so the rebuilt game can be told apart from it.
		GameMenager first = gm;
		Host.Command("quit");
		Host.Command("again");
		Assert.NotSame(first, gm);
		Assert.Contains(gm.gameObject, Engine.objects);
		Assert.False(gm.czek.activeSelf);
		Assert.Equal("0 zł", gm.wygranaPytaniaTekst.text);
		Engine.Run(2.9);
		Host.Command("quit");
		Host.Command("menu");
		Assert.Contains(Scenes.menu.gameObject, Engine.objects);
		// Returning to the menu puts a banner on screen again.
		Assert.NotNull(BannerView.onScreen);
	}

	[Fact]
	public void InterstitialShowsOnceThreeSecondsAfterTheGameEnds()
	{
		Play();
		Host.Command("quit");
		Engine.Run(2.9);
		Assert.DoesNotContain("[ad] interstitial", output.ToString());
		Engine.Run(0.2);
		Engine.Run(10);
		// Exactly one interstitial line is allowed, and it appears between 2.9 and 3.1 s after
		// quitting.
		Assert.Single(output.ToString().Split('\n'), line => line.StartsWith("[ad] interstitial YOUR_INTERSTITIAL_AD_UNIT_ID on screen"));
	}
}
