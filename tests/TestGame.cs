using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays from a new start, with its own saved settings.</summary>
public abstract class TestGame
{
	protected TestGame()
	{
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "racing-test-prefs-" + System.Environment.ProcessId + ".json");
		PlayerPrefs.DeleteAll();
		PlayerLoop.throwExceptions = true;
	}

	/// <summary>Starts the game and plays on to the main menu.</summary>
	protected static void StartToMainMenu()
	{
		Player.Start();
		while (Application.loadedLevelName != "MainScene")
			Player.Frames(1);
		Player.Frames(5);
	}
}
