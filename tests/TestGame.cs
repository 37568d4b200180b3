using System.Collections.Generic;
using System.IO;
using System.Linq;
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

	/// <summary>Each page's place under grid, in page widths from the current page, in order.</summary>
	protected static IEnumerable<int> PageOffsets(Transform grid, int current)
	{
		float width = 1920 * Constant.ratioWidth;
		return Enumerable.Range(0, grid.childCount).Select(i => (int)System.Math.Round((grid.GetChild(i).localPosition.x - grid.GetChild(current).localPosition.x) / width)).OrderBy(d => d);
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
