/*
 * Drives the game's scenes through Host, which loads a scene, sends a command such as a button or
 * cell tap, and advances frames. The tests then read the results from PlayerPrefs, from Text
 * labels looked up by object name, and from Engine.Scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in keeps its state in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so clearing PlayerPrefs here keeps scores and
	/// points from leaking between tests.
	/// </summary>
	public GameTests() => PlayerPrefs.DeleteAll();

	static string Label(string name) => GameObject.Find(name).GetComponent<Text>().text;

	[Theory]
	[InlineData(39, 34, 19, false, false)]
	[InlineData(40, 35, 0, true, true)]
	[InlineData(0, 0, 20, true, false)]
	[InlineData(0, 0, 77, true, true)]
	public void TitleOpensEachModeOnlyOnceItsLockIsPassed(int best3x3, int best4x4, int tpt, bool hard, bool mania)
	{
		PlayerPrefs.SetInt("HighScore1", best3x3);
		PlayerPrefs.SetInt("HighScore2", best4x4);
		PlayerPrefs.SetInt("tpt", tpt);
		// btn is set to 1 so the check below can show that loading the title resets it to 0.
		PlayerPrefs.SetInt("btn", 1);
		Host.Load("Main");

		Assert.Equal("Lv : " + best3x3, Label("Main.highScoreLabel1"));
		Assert.Equal("TP(" + tpt + ") +", Label("Main.TP"));
		Assert.Equal(0, PlayerPrefs.GetInt("btn"));
		// A "Close" object still in the scene means that mode is locked.
		Assert.Equal(!hard, GameObject.Find("Hard Close") != null);
		Assert.Equal(!mania, GameObject.Find("Mania Close") != null);
		Host.Command("Mania");
		Assert.Equal(mania ? "Mania" : "Main", Engine.Scene);
		// The title is reloaded because a successful Mania command has already left it.
		Host.Load("Main");
		Host.Command("Hard");
		Assert.Equal(hard ? "Hard" : "Main", Engine.Scene);
	}

	[Fact]
	public void RewardedAdAddsTwoPoints()
	{
		PlayerPrefs.SetInt("tpt", 5);
		Host.Load("Main");
		Host.Command("Ad");
		// The empty command ends the ad, and the points go from 5 to 7.
		Host.Command("");

		Assert.Equal(7, PlayerPrefs.GetInt("tpt"));
		Assert.Equal("7", Label("TP.tp"));
		Assert.Equal("7", Label("UnityAdsHelper.tp"));
	}

	[Theory]
	[InlineData("3x3", 3, "1", 10, 5)]
	[InlineData("Hard", 4, "2", 20, 10)]
	[InlineData("Mania", 5, "3", 35, 18)]
	public void RoundScoresTapsAndBanksItsBandWhenTheClockRunsOut(string mode, int size, string key, int bandAt60, int bandAt55)
	{
		Host.Load(mode);
		// Sprite 0 shows the target colour, and sprites 1 to size² form the grid.
		var sprites = Enumerable.Range(0, size * size + 1).Select(i => GameObject.Find("" + i).GetComponent<SpriteRenderer>()).ToList();
		// One cell of each of the mode's colours (as many as the grid is wide), the rest gray.
		Assert.Equal(size, sprites.Skip(1).Select(s => s.color).Where(c => c != Color.gray).Distinct().Count());
		Assert.Equal(size * size - size, sprites.Count(s => s.color == Color.gray));

		// A matching cell scores +1, while a gray cell or the target sprite "0" scores -2 each, so
		// the score runs 1, then -1, then -3.
		Host.Command("" + sprites.FindIndex(1, s => s.color == sprites[0].color));
		Assert.Equal("1", Label("Score"));
		Host.Command("" + sprites.FindIndex(s => s.color == Color.gray));
		Assert.Equal("-1", Label("Score"));
		Host.Command("0");
		Assert.Equal("-3", Label("Score"));

		dynamic game = GameObject.Find("Director").GetComponent<MonoBehaviour>();
		game.score = 60;
		// Frame(61) runs the clock past the round's end. A score of 60 beats the cleared best, so
		// the scene goes to LvUp.
		Host.Frame(61);
		Assert.Equal("LvUp" + size, Engine.Scene);
		Assert.Equal(60, PlayerPrefs.GetInt("HighScore" + key));
		Assert.Equal(bandAt60, PlayerPrefs.GetInt("tpt"));

		// A score of 55 is below the stored best of 60, so it is saved under the Score key and its
		// band is added to tpt.
		Host.Load(mode);
		game = GameObject.Find("Director").GetComponent<MonoBehaviour>();
		game.score = 55;
		Host.Frame(61);
		Assert.Equal("LvStay" + size, Engine.Scene);
		Assert.Equal(55, PlayerPrefs.GetInt("Score" + key));
		Assert.Equal(60, PlayerPrefs.GetInt("HighScore" + key));
		Assert.Equal(bandAt60 + bandAt55, PlayerPrefs.GetInt("tpt"));

		Host.Load(mode);
		game = GameObject.Find("Director").GetComponent<MonoBehaviour>();
		game.score = -21;
		Host.Frame(0);
		Assert.Equal("Tutorial1", Engine.Scene);
	}

	[Theory]
	[InlineData("LvUp3", "HighScore1", 45, "TP +3")]
	[InlineData("LvUp3", "HighScore1", 60, "TP +10")]
	[InlineData("LvStay3", "Score1", 38, "TP +1")]
	[InlineData("LvStay3", "Score1", 60, "TP +10")]
	[InlineData("LvUp4", "HighScore2", 42, "TP +4")]
	[InlineData("LvUp4", "HighScore2", 60, "TP +20")]
	[InlineData("LvStay4", "Score2", 57, "TP +10")]
	[InlineData("LvStay4", "Score2", 60, "TP +20")]
	[InlineData("LvUp5", "HighScore3", 29, "TP +0")]
	[InlineData("LvUp5", "HighScore3", 60, "TP +35")]
	[InlineData("LvStay5", "Score3", 30, "TP +3")]
	[InlineData("LvStay5", "Score3", 60, "TP +35")]
	public void ResultScreenShowsTheBandOfItsScore(string scene, string key, int score, string band)
	{
		PlayerPrefs.SetInt(key, score);
		Host.Load(scene);

		// The scene's first object names its script, and that name prefixes the label's name.
		var script = Engine.Objects[0].name;
		Assert.Equal(band, Label(script + ".Tplus"));
	}
}
