/*
 * Reads terminal commands line by line and turns each into a Player call, then settles and prints
 * every screen change along the way. Input ends at end of stream, "quit", or when the game
 * requests quit.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the game in a terminal. Commands: click NAME, type NAME TEXT, back, finish LAP LAP..., frames N, show, quit.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		Player.Start();
		Player.Settle(Print);
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			// At most three words, so the last keeps its spaces: "type name John Smith" gives
			// words[2] = "John Smith".
			string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			try
			{
				switch (words[0])
				{
					case "click": Player.Click(words[1]); break;
					case "type": Player.Type(words[1], words.Length > 2 ? words[2] : ""); break;
					case "back": Player.Back(); break;
					case "finish": Player.Finish(string.Join(" ", words.Skip(1))); break;
					// Frames and show print once and skip the settle below.
					case "frames": Player.Frames(int.Parse(words[1])); Print(Player.Screen()); continue;
					case "show": Print(Player.Screen()); continue;
					case "quit": return;
					default: Console.WriteLine("commands: click NAME, type NAME TEXT, back, finish LAP LAP..., frames N, show, quit"); continue;
				}
			}
			catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
			{
				Console.WriteLine(e.Message);
				continue;
			}
			Player.Settle(Print);
		}
	}

	private static void Print(string screen)
	{
		Console.WriteLine(screen);
		Console.WriteLine();
	}
}
