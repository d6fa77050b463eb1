/*
 * Runs scene 2 from console commands. Each input line is split into a command and one argument,
 * and the objects the command needs are looked up afresh in Engine.scene. One branch then acts and
 * runs frames through Step, and Status prints the prefs, the HUD texts and the living animals.
 * Step is the only place frames run here, and it rebuilds scene 2 whenever a frame asks to load
 * index 2, because Engine.Frame has by then emptied the scene.
 */
using System;
using System.Globalization;
using System.Linq;
using SWS;
using UnityEngine;

/// <summary>
/// The start: does the engine's part for scene 2 and plays it from commands typed one a line
/// (level N, tap, wait S, shoot NAME, touch NAME, escape, click STYLE), 60 frames a second.
/// </summary>
public static class Program
{
	public static void Main()
	{
		// The invariant culture makes "wait 1.5" parse, and health print, with a dot on any
		// machine.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		for (string line; (line = Console.ReadLine()) != null; )
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			string command = words.FirstOrDefault(), name = words.ElementAtOrDefault(1);
			GameObject target = Find(name);
			Timer hud = Find("HUD")?.GetComponent<Timer>();
			GameObject player = Find("Player");
			// This check comes first so that the shoot and touch branches below can use target
			// directly; continue skips Status.
			if ((command == "shoot" || command == "touch") && target == null)
			{
				Console.WriteLine("no " + name + " in the scene");
				continue;
			}
			if (command == "level" && int.TryParse(name, out int level))
			{
				PlayerPrefs.SetInt("level2", level);
				Load();
			}
			else if (command == "tap" && hud != null)
			{
				hud.tapToPlay();
				Step();
			}
			else if (command == "wait" && float.TryParse(name, out float seconds))
			{
				// At least one frame runs: "wait 1.5" gives 90 frames, and "wait 0" or a negative
				// number gives 1.
				for (int frames = Math.Max(1, (int)Math.Round(seconds * 60)); frames > 0; frames--)
					Step();
			}
			else if (command == "shoot" && target.GetComponent<AS_BulletHiter>() != null)
			{
				target.GetComponent<AS_BulletHiter>().OnHit();
				Step();
			}
			else if (command == "touch" && player != null)
			{
				target.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
				player.SendMessage("OnTriggerEnter", target.GetComponent<Collider>());
				Step();
			}
			else if (command == "escape" || command == "click" && name != null)
			{
				Engine.key = command == "escape" ? KeyCode.Escape : KeyCode.None;
				Engine.click = name;
				Step();
			}
			else
			{
				Console.WriteLine("can't do: " + line);
				continue;
			}
			Status();
		}
	}

	static GameObject Find(string name) => Engine.scene.FirstOrDefault(g => g.name == name);

	/// <summary>One frame; a scene load that the game asks for is carried out.</summary>
	static void Step()
	{
		Engine.Frame(1f / 60);
		if (Engine.url != null)
			Console.WriteLine("url " + Engine.url);
		if (Engine.load != null)
		{
			Console.WriteLine("scene " + Engine.load);
			// Equals(2) matches only a boxed int 2; a named scene such as the menu is only
			// printed, and the scene stays empty.
			if (Engine.load.Equals(2))
				Load();
		}
	}

	/// <summary>Loads scene 2 anew, runs its first frame and prints Timer's intro text.</summary>
	static void Load()
	{
		Engine.Clear();
		Scene2.Build();
		Step();
		Console.WriteLine(Find("HUD").GetComponent<Timer>().DialogText.text);
	}

	static void Status()
	{
		Timer hud = Find("HUD")?.GetComponent<Timer>();
		float? health = Find("Player")?.GetComponent<PlayerMovement>().progress.fillAmount;
		// A dash stands for a missing HUD or Player, as after a load of another scene has emptied
		// the scene.
		Console.WriteLine($"level2={PlayerPrefs.GetInt("level2")} locken={PlayerPrefs.GetInt("locken")}"
			+ $" timer={hud?.timerText.text ?? "-"} animals={hud?.animalCounter.text ?? "-"} score={hud?.scoreText.text ?? "-"}"
			+ $" health={health?.ToString("0.00") ?? "-"} timeScale={Time.timeScale}"
			+ $" screen={(Engine.drawn.Count > 0 ? string.Join("+", Engine.drawn) : "-")} ads={AdsManager.Instance.requests}");
		Console.WriteLine("alive:" + string.Concat(Engine.scene.Where(g => g.active && g.GetComponent<AS_BulletHiter>() != null)
			.Select(g => " " + g.name + "(" + (g.GetComponent<Animation>().playing ?? "-") + (g.GetComponent<splineMove>().moving ? "*" : "") + ")")));
	}
}
