// The start: does the engine's part for the scripts in src/. It builds each scene as its scene
// file would, runs its frames, and reads typed lines: a number taps that object (a press frame,
// a release frame, then a frame that shows what the tap did), an empty line runs a frame, "Ad"
// presses the ad button, a scene's name loads it, "quit" ends.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

Host.Load(args.Length > 0 ? args[0] : "Main");
Host.Print();
for (string line; (line = Console.ReadLine()) != null && line != "quit";)
{
	Host.Command(line);
	Host.Print();
}

public static class Host
{
	static readonly Stopwatch clock = new Stopwatch();

	public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>
	{
		["Main"] = Title,
		["3x3"] = () => Round<GameManager, Num0, cc>(3),
		["Hard"] = () => Round<GameManagerHard, Num0hard, ccHard>(4),
		["Mania"] = () => Round<GameManagerMania, Num0Mania, ccMania>(5),
		["LvUp3"] = () => Wire(new GameObject("LvUp3").AddComponent<LvUp3>(), "Tplus", "highScoreLabel1"),
		["LvStay3"] = () => Wire(new GameObject("Stay3").AddComponent<Stay3>(), "scoreLabel1", "highScoreLabel1", "Tplus"),
		["LvUp4"] = () => Wire(new GameObject("LvUp4").AddComponent<LvUp4>(), "Tplus", "highScoreLabel2"),
		["LvStay4"] = () => Wire(new GameObject("Stay4").AddComponent<Stay4>(), "scoreLabel2", "highScoreLabel2", "Tplus"),
		["LvUp5"] = () => Wire(new GameObject("LvUp5").AddComponent<LvUp5>(), "Tplus", "highScoreLabel3"),
		["LvStay5"] = () => Wire(new GameObject("Stay5").AddComponent<Stay5>(), "scoreLabel3", "highScoreLabel3", "Tplus"),
		["Tutorial1"] = () => { },
	};

	/// <summary>Builds the scene and runs its first frame.</summary>
	public static void Load(string scene)
	{
		Engine.Open(scene);
		Scenes[scene]();
		clock.Restart();
		Frame(0);
	}

	/// <summary>Runs one frame, then loads the scene a script asked for in it.</summary>
	public static void Frame(float unscaledDeltaTime, bool down = false, bool up = false, Vector3 mouse = default)
	{
		Engine.Frame(unscaledDeltaTime, down, up, mouse);
		if (Engine.Next != null)
			Load(Engine.Next);
	}

	public static void Command(string line)
	{
		var target = GameObject.Find(line);
		if (int.TryParse(line, out _) && target != null)
		{
			Frame(Tick(), down: true, mouse: target.transform.position);
			Frame(Tick(), up: true, mouse: target.transform.position);
			Frame(Tick());
		}
		else if (line == "Ad")
			GameObject.Find("UnityAdsHelper")?.GetComponent<UnityAdsHelper>().ShowRewardedAd();
		else if (Scenes.ContainsKey(line) && (line != "Hard" && line != "Mania" || target != null))
			Load(line);
		else
			Frame(Tick());
	}

	public static void Print()
	{
		Console.WriteLine("[" + Engine.Scene + "]");
		foreach (var o in Engine.Objects.Where(o => o.activeSelf))
		{
			var text = o.GetComponent<Text>();
			var sprite = o.GetComponent<SpriteRenderer>();
			Console.WriteLine("  " + o.name + (text != null ? ": " + text.text : "") + (sprite != null ? " (" + ColourName(sprite.color) + ")" : ""));
		}
	}

	static float Tick()
	{
		var seconds = (float)clock.Elapsed.TotalSeconds;
		clock.Restart();
		return seconds;
	}

	static string ColourName(Color c) =>
		c == Color.red ? "red" : c == Color.green ? "green" : c == Color.blue ? "blue" :
		c == Color.yellow ? "yellow" : c == Color.white ? "white" : c == Color.gray ? "gray" : "" + c;

	/// <summary>Sets the script's public fields as the inspector would: each label a Text object of its own.</summary>
	static void Wire(Component script, params string[] labels)
	{
		foreach (var label in labels)
			script.GetType().GetField(label).SetValue(script, new GameObject(script.name + "." + label).AddComponent<Text>());
	}

	static void Title()
	{
		var main = new GameObject("Main");
		main.AddComponent<AudioSource>();
		Wire(main.AddComponent<Main>(), "highScoreLabel1", "highScoreLabel2", "highScoreLabel3", "TP");
		foreach (var button in new[] { "3x3", "Hard", "Hard Close", "Mania", "Mania Close" })
			new GameObject(button);
		Wire(new GameObject("TP").AddComponent<TP>(), "tp");
		Wire(new GameObject("UnityAdsHelper").AddComponent<UnityAdsHelper>(), "tp");
	}

	/// <summary>The director with its three sounds, Timer and Score, swatch "0" above a size x size grid of cells.</summary>
	static void Round<TDirector, TSwatch, TCell>(int size)
		where TDirector : MonoBehaviour, new() where TSwatch : MonoBehaviour, new() where TCell : MonoBehaviour, new()
	{
		var director = new GameObject("Director");
		for (int i = 0; i < 3; i++)
			director.AddComponent<AudioSource>();
		var game = director.AddComponent<TDirector>();
		new GameObject("Timer").AddComponent<Text>();
		new GameObject("Score").AddComponent<Text>();
		Square<TSwatch>("0", 0, 0, game).tag = "N0";
		for (int i = 0; i < size * size; i++)
			Square<TCell>("" + (i + 1), i % size - (size - 1) / 2f, (size - 1) / 2f - i / size, game);
	}

	static GameObject Square<T>(string name, float x, float y, MonoBehaviour director) where T : MonoBehaviour, new()
	{
		var square = new GameObject(name);
		square.transform.position = new Vector3(x, y, 0);
		square.AddComponent<SpriteRenderer>();
		square.AddComponent<BoxCollider2D>();
		var script = square.AddComponent<T>();
		script.GetType().GetField("director").SetValue(script, director);
		return square;
	}
}
