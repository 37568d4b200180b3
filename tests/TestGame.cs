using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays from a new start, with its own saved settings.</summary>
public abstract class TestGame
{
	/// <summary>The colour code that starts the texts of the player's own rows.</summary>
	protected const string HILI = "[FFFF00]";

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

	protected static void SetCoins(int coins)
	{
		GameSettings.AddCountCoin(coins - GameSettings.CountCoin);
	}

	/// <summary>A ranking row's cells: a sprite cell gives its sprite's name.</summary>
	protected static string[] Cells(TableRow row)
	{
		return row.mCells.Select(c => c.sprite != null ? c.sprite.spriteName : c.label.text).ToArray();
	}

	/// <summary>The player's own row, the row placed directly under the tab's self.</summary>
	protected static string[] OwnRow(TabContent tab)
	{
		return Cells(Enumerable.Range(0, tab.self.childCount).Select(i => tab.self.GetChild(i).GetComponent<TableRow>()).Single(r => r != null));
	}

	protected static string[] Row(TabContent tab, int index)
	{
		return Cells(tab.tableWidget.GetRow(index));
	}

	/// <summary>Clicks with the billing stand-in answering paid, for this click only.</summary>
	protected static void ClickPaid(string name)
	{
		Billing.AnswerPaid = true;
		try
		{
			Player.Click(name);
			Player.Settle();
		}
		finally
		{
			Billing.AnswerPaid = false;
		}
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
