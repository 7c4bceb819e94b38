using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The console host: does the engine's part. It runs frames in real time, turns each typed command
/// into a click on a button of the loaded scene, and prints what a player sees.
/// </summary>
public static class Host
{
	public static void Main()
	{
		BlockingCollection<string> typed = new BlockingCollection<string>();
		new Thread(() =>
		{
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				typed.Add(line);
			}
			typed.Add("exit");
		}) { IsBackground = true }.Start();

		Start();
		Stopwatch clock = Stopwatch.StartNew();
		double last = 0, looked = 0;
		string shown = Screen(false);
		while (true)
		{
			Thread.Sleep(15);
			double now = clock.Elapsed.TotalSeconds;
			Engine.Run(now - last);
			last = now;
			while (typed.TryTake(out string command))
			{
				if (!Command(command))
				{
					return;
				}
				shown = Screen(false);
			}
			// What is shown is looked at twice a second; a countdown tick alone is not printed, and
			// of a change only the lines that came or went.
			if (now - looked >= 0.5)
			{
				looked = now;
				string current = Screen(false);
				if (current != shown)
				{
					string[] before = shown.Split('\n'), after = Screen(true).Split('\n');
					shown = current;
					Console.WriteLine("------ changed:\n" + string.Join("\n", after.Except(before).Concat(before.Except(after).Select(line => "(gone) " + line.Trim()))));
				}
			}
		}
	}

	/// <summary>
	/// Opens scene 0 and prints it.
	/// </summary>
	public static void Start()
	{
		Engine.buildScene = Scenes.Build;
		SceneManager.LoadScene(0);
		Engine.Run(0);
		Console.WriteLine(Screen(true));
	}

	/// <summary>
	/// Clicks the button the command names, if it is enabled and its object active, runs a frame
	/// and prints the screen. Returns false for exit.
	/// </summary>
	public static bool Command(string command)
	{
		command = command.Trim();
		if (command == "exit")
		{
			return false;
		}
		if (!Scenes.buttons.TryGetValue(command, out Button button))
		{
			Console.WriteLine($"Unknown command '{command}'. Accepted here: {string.Join(", ", Scenes.buttons.Keys)}, exit.");
		}
		else if (!button.enabled || !button.gameObject.activeInHierarchy)
		{
			Console.WriteLine($"'{command}' does not respond now.");
		}
		else
		{
			button.onClick();
		}
		Engine.Run(0);
		Console.WriteLine(Screen(true));
		return true;
	}

	/// <summary>
	/// A line for each active object of the loaded scene, indented under its parent, and the banner.
	/// Without ticks, the two countdowns are left out.
	/// </summary>
	public static string Screen(bool ticks)
	{
		string screen = "------";
		foreach (GameObject o in Engine.objects.Where(o => o.activeInHierarchy))
		{
			if (!ticks && (o.name == "timer" || o.name == "call time"))
			{
				continue;
			}
			string line = o.name;
			for (GameObject parent = o.parent; parent != null; parent = parent.parent)
			{
				line = "  " + line;
			}
			foreach (Component component in o.components)
			{
				line += component switch
				{
					Text text => ": " + text.text + (text.color == Color.red ? " (red)" : ""),
					Image image => " [" + image.sprite?.name + "]",
					Button button => button.enabled ? "" : " (off)",
					RectTransform rect => $" y {rect.anchoredPosition.y:0.#}, height {rect.localScale.y:0.##}",
					AudioSource audio => (audio.isPlaying ? " plays " + audio.clip.name : "") + $" (volume {audio.volume})",
					_ => "",
				};
			}
			screen += "\n" + line;
		}
		if (BannerView.onScreen != null)
		{
			screen += "\n[ad] " + BannerView.onScreen;
		}
		return screen;
	}
}
