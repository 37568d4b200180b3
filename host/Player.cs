using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does Unity's part for the game: starts the player at the first level, runs frames, clicks
/// what a person would click and reads what the screen shows.
/// </summary>
public static class Player
{
	/// <summary>The first level, the one holding Welcome.</summary>
	public const string FirstLevel = "Welcome";

	public static void Start()
	{
		GC.KeepAlive(typeof(Welcome));
		PlayerLoop.Reset();
		PlayerPrefs.Reload();
		Application.LoadLevel(FirstLevel);
	}

	public static void Frames(int count)
	{
		PlayerLoop.RunFrames(count);
	}

	/// <summary>Runs frames until nothing is scheduled and the screen has not changed for two
	/// seconds, or for six seconds (a countdown), at most 20 s; each new screen on the way is
	/// handed to the listener.</summary>
	public static string Settle(Action<string> onChange = null)
	{
		string last = null;
		int still = 0;
		for (int i = 0; i < 1000 && (PlayerLoop.Busy || still < 100 && i < 300) && !Application.quitRequested; i++)
		{
			PlayerLoop.RunFrame();
			string now = Screen();
			if (now == last)
			{
				still++;
				continue;
			}
			still = 0;
			last = now;
			onChange?.Invoke(now);
		}
		return last;
	}

	/// <summary>Active objects that react to a click, in hierarchy order.</summary>
	public static List<GameObject> Buttons()
	{
		return PlayerLoop.AllObjects().Where(g => Visible(g) && g.GetComponent<UIEventListener>()?.onClick != null
			&& (g.GetComponent<Collider>() == null || g.GetComponent<Collider>().enabled)).ToList();
	}

	/// <summary>The active button with that name (or path ending, e.g. "DialogCommon/btnConfirm");
	/// the last one, on top, when several match.</summary>
	public static GameObject Button(string name)
	{
		return Buttons().LastOrDefault(g => Named(g, name));
	}

	private static bool Named(GameObject g, string name)
	{
		return Path(g) == name || Path(g).EndsWith("/" + name);
	}

	public static void Click(string name)
	{
		GameObject button = Button(name) ?? throw new ArgumentException("No button " + name + " on the screen");
		UIEventListener.Get(button).onClick(button);
	}

	public static void Type(string name, string text)
	{
		UIInput input = PlayerLoop.AllObjects().Where(g => g.activeInHierarchy && Named(g, name))
			.Select(g => g.GetComponent<UIInput>()).LastOrDefault(i => i != null) ?? throw new ArgumentException("No input " + name);
		input.text = text;
		input.onSubmit?.Invoke(text);
	}

	/// <summary>Ends the race with the hero's lap times in seconds, in place of driving it.</summary>
	public static void Finish(string lapTimes)
	{
		if (RaceManager.instance == null)
			throw new ArgumentException("No race is running");
		RaceManager.instance.raceUI.Finish(lapTimes.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).ToArray());
	}

	public static void Back()
	{
		Input.SimulateKeyUp(KeyCode.Escape);
	}

	/// <summary>The texts of active labels, those inside a button after its name.</summary>
	public static List<string> Labels()
	{
		return ShownLabels().Select(l => l.processedText).ToList();
	}

	private static IEnumerable<UILabel> ShownLabels()
	{
		return PlayerLoop.AllObjects().Where(Visible).SelectMany(g => g.GetComponents<UILabel>())
			.Where(l => l.enabled && l.processedText.Trim() != "");
	}

	public static string Screen()
	{
		List<GameObject> buttons = Buttons();
		List<string> lines = new List<string> { "== " + Application.loadedLevelName + " ==" };
		HashSet<UILabel> inButtons = new HashSet<UILabel>();
		foreach (GameObject b in buttons)
		{
			UILabel[] labels = b.GetComponentsInChildren<UILabel>();
			inButtons.UnionWith(labels);
			string name = buttons.Count(o => o.name == b.name) > 1 ? b.transform.parent.name + "/" + b.name : b.name;
			lines.Add("[" + name + "] " + string.Join(" ", labels.Select(l => l.processedText).Where(t => t.Trim() != "")));
		}
		lines.AddRange(ShownLabels().Where(l => !inButtons.Contains(l)).Select(l => l.processedText));
		return string.Join("\n", lines);
	}

	/// <summary>Active, and inside the clipping area of every clipping panel above it (pages
	/// scrolled out of a panel are not seen).</summary>
	public static bool Visible(GameObject g)
	{
		if (!g.activeInHierarchy)
			return false;
		Vector3 offset = Vector3.zero;
		for (Transform t = g.transform; t.parent != null; t = t.parent)
		{
			offset += t.localPosition;
			UIPanel panel = t.parent.GetComponent<UIPanel>();
			if (panel != null && panel.clipRange.z > 0 && Math.Abs(offset.x - panel.clipRange.x) > panel.clipRange.z / 2)
				return false;
		}
		return true;
	}

	private static string Path(GameObject g)
	{
		return g.transform.parent == null ? g.name : Path(g.transform.parent.gameObject) + "/" + g.name;
	}
}
