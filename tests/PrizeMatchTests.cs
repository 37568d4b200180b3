using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The prize matches against the game-server stand-in (TestServer). Its matches: 1 Weekend Sprint
/// (running, free), 2 Night Cup (running, 500 coins), 3 High Stakes (running, 50000 coins),
/// 4 Tokyo Grand Prix (not started), 5 London Classic (ended), 6 Venice Trophy (awarded); rivals
/// Ace, Blaze and Comet have a run in each begun match. Each test is a new player (a new user id).
/// </summary>
public class PrizeMatchTests : TestGame
{
	public PrizeMatchTests()
	{
		TestServer.Use();
		// The selected page and a race's return to its leaderboard last while the game runs.
		AwardRankManager.Instance.CurrentItem = 0;
		AwardRankView.FromAwardRank = false;
		SceneConstant.isAwardRank = false;
	}

	static void OpenPages(string name)
	{
		GameSettings.HeroName = name;
		StartToMainMenu();
		Player.Click("btnAwardRank");
		Player.Settle();
	}

	static ItemAwardRankWidget Page(int index)
	{
		return UnityEngine.Object.FindObjectOfType<AwardRankView>().itemGrid.transform.GetChild(index).GetComponent<ItemAwardRankWidget>();
	}

	/// <summary>The match pages, then the leaderboard of the page-th match.</summary>
	static TabMatch OpenMatch(string name, int page)
	{
		OpenPages(name);
		for (int i = 0; i < page; i++)
		{
			Player.Click("imgNext");
			Player.Settle();
		}
		Player.Click("btnStart");
		Player.Settle();
		return UnityEngine.Object.FindObjectOfType<TabMatch>();
	}

	static string[] Texts(GameObject row)
	{
		return row.GetComponentsInChildren<UILabel>().Select(l => l.text).Where(t => t != "").ToArray();
	}

	static string[] TabButtons()
	{
		return new[] { "btnNew", "btnStart", "btnAward" }.Where(b => Player.Button(b) != null).ToArray();
	}

	[Fact]
	public void PrizeButtonShowsTheMatchPagesAndAPageOpensItsLeaderboard()
	{
		OpenPages("Tess");
		ItemAwardRankWidget page = Page(0);
		DateTime begin = DateTime.Parse(page.AwardRankInfo.beginTime), end = DateTime.Parse(page.AwardRankInfo.endTime);
		Assert.Equal(new[] { "Weekend Sprint", "Open " + begin.Month + "/" + begin.Day + " - " + end.Month + "/" + end.Day, "Monaco  2 laps  Forward", "Free entry" },
			new[] { page.labelTitle.text, page.labelValidityTime.text, page.labelRoadName.text, page.labelCost.text });
		Assert.Equal(new[] { "1", "Ace", "01:28.00", "5000 coins" }, Texts(page.rankItems[0]));
		Assert.Equal(new[] { "--", "Tess", "--:--.--", "No award yet" }, Texts(page.rankItems[4]));
		Assert.Equal("Entry fee: 50000 coins", Page(2).labelCost.text);

		Player.Click("btnStart");
		Player.Settle();
		TabMatch tab = UnityEngine.Object.FindObjectOfType<TabMatch>();
		Assert.Equal("Weekend Sprint", tab.btnMatchTitle.text);
		Assert.Equal(new[] { "1", "Avatar_1", "Ace", "LAMBO750", "01:28.00", "Replay" }, Row(tab, 0));
		Assert.Equal("No result yet. Race now!", tab.labelTip.text);
		Assert.Equal(new[] { "btnNew" }, TabButtons());
	}

	[Fact]
	public void EntryFeeWithTooFewCoinsOffersTheCoinPackAndOncePaidTakesTheFeeAndOpensTheGarage()
	{
		OpenMatch("Uli", 2);
		SetCoins(20000);
		Player.Click("btnNew");
		Player.Settle();
		Assert.Contains("Price 50000, short by 30000", Player.Labels());
		Assert.Contains("¥4 for 40000 coins", Player.Labels());
		Assert.Null(Player.Button("btnDoubleLine"));

		ClickPaid("btnConfirm");
		Assert.Equal(20000 + 40000 - 50000, GameSettings.CountCoin);
		Assert.True(SceneConstant.isAwardRank);
		Assert.Equal("High Stakes\nAny car allowed", Player.Button("btnDoubleLine").GetComponentInChildren<UILabel>().text);
	}

	[Fact]
	public void PagesAndLeaderboardShowTheButtonAndTipOfEachMatchState()
	{
		OpenPages("Vera");
		Assert.Equal(new[] { "Start race True", "Start race True", "Start race True", "Not started False", "Match over False", "No award False" },
			Enumerable.Range(0, 6).Select(i => Page(i).labelBtnText.text + " " + Page(i).btnStart.collider.enabled));

		// An awarded match the player won: the claim button, until the award is claimed.
		ItemAwardRankWidget awarded = Page(5);
		awarded.AwardRankInfo.awardList.Last().award = "1000 coins";
		awarded.RefershStartButton();
		Assert.Equal("Claim award True", awarded.labelBtnText.text + " " + awarded.btnStart.collider.enabled);
		awarded.AwardRankInfo.SetPrefabValue(EntityAwardRank.InterfaceEnum.writeAwardInfo, true);
		awarded.RefershStartButton();
		Assert.Equal("Award claimed False", awarded.labelBtnText.text + " " + awarded.btnStart.collider.enabled);

		// The leaderboard of a match not started, ended and awarded, without a run of the player's.
		Player.Click("btnStart");
		Player.Settle();
		TabMatch tab = UnityEngine.Object.FindObjectOfType<TabMatch>();
		Player.Click("btnRight");
		Player.Click("btnRight");
		Player.Click("btnRight");
		Player.Settle();
		Assert.Equal("Tokyo Grand Prix", tab.btnMatchTitle.text);
		Assert.Equal("This match has not started yet.", tab.labelTip.text);
		Assert.Empty(TabButtons());
		Player.Click("btnRight");
		Player.Settle();
		Assert.Equal("You did not race in this match.", tab.labelTip.text);
		Assert.Empty(TabButtons());
		Player.Click("btnRight");
		Player.Settle();
		Assert.Equal("Venice Trophy", tab.btnMatchTitle.text);
		Assert.Equal("No result yet. Race now!", tab.labelTip.text);
		Assert.Empty(TabButtons());
	}

	[Fact]
	public void APrizeRaceUploadsTheRunAndItsReplayAndTheLeaderboardShowsIt()
	{
		OpenMatch("Wes", 0);
		Player.Click("btnNew");
		Player.Settle();
		LevelInfoManager.GetSelectedLevelInfo().RecordTime = 0;
		Player.Click("btnMain");
		Player.Settle();
		// The loading screen's 10 s countdown outlasts one settle.
		Player.Settle();
		Player.Finish("50 50");
		Player.Settle();
		// The player-info dialog comes first; the upload follows its confirm.
		Player.Click("btnConfirm");
		Player.Settle();
		Assert.Equal(100f, EntityAwardRank.GetUserRecode(1));

		Player.Click("btnShowBenefit");
		Player.Settle();
		TabMatch tab = UnityEngine.Object.FindObjectOfType<TabMatch>();
		Assert.Equal("Weekend Sprint", tab.btnMatchTitle.text);
		// The player's row, in the list and as the own row under it; its replay is there to download.
		string[] own = { HILI + "4", "Avatar_0", HILI + "Wes", HILI + "CAMARO", HILI + "01:40.00", HILI + "Replay" };
		Assert.Equal(own, Row(tab, 3));
		Assert.NotNull(Player.Button("3_5"));
		Assert.Equal(own.Take(5), OwnRow(tab).Take(5));
		Assert.Equal(new[] { "btnStart" }, TabButtons());
	}
}
