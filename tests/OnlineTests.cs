/*
 * Drives the online rankings end to end. Rivals are posted straight to the server over HTTP, and
 * the player's own profile goes up when the game's online button is clicked. The tests then read
 * the skill and level tables back. OwnRow and Row return a row's cells as position, avatar, name
 * and score, with the player's own cells prefixed by HILI. Positions depend on everything the
 * server holds, so each test works out its table row from the own row's position and the
 * provider's page offset.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using UnityEngine;
using Xunit;

/// <summary>
/// The online rankings against the game-server stand-in (TestServer); each test points the game
/// at it through RACING_SERVER_URL. The server keeps what every
/// test uploaded, so a test that needs a known ranking places its rivals in its own score range.
/// </summary>
public class OnlineTests : TestGame
{
	private static readonly string Server = TestServer.Url;
	private static readonly HttpClient http = new HttpClient(new HttpClientHandler { UseProxy = false });

	public OnlineTests()
	{
		// Points the game at the server again before every test, because the error test sends
		// RACING_SERVER_URL elsewhere.
		TestServer.Use();
	}

	/// <summary>Another player's profile, uploaded as a new user.</summary>
	private static void Rival(string name, int skill)
	{
		// With uid 0 every call creates a new user, so rivals accumulate across tests instead of
		// replacing one another.
		string body = JsonSerializer.Serialize(new { user = new { name, skill }, records = new object[0] });
		// .Result blocks until the reply arrives. EnsureSuccessStatusCode throws on a non-2xx
		// status, so a rejected rival fails the test before the game is opened.
		http.PostAsync(Server + "user/update?uid=0", new StringContent(body, Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
	}

	/// <summary>The main menu, then the online button, with the player's skill points.</summary>
	private static void OpenOnline(string name, int skill)
	{
		GameSettings.HeroName = name;
		StartToMainMenu();
		// Skill is set after the menu has started and before the click, so the profile that the
		// online button sends carries this value.
		ArchiveInfoManager.SkillPoint = skill;
		Player.Click("btnOnline");
		Player.Settle();
	}

	[Fact]
	public void OnlineButtonShowsTheSkillRanksWithThePlayersOwnRow()
	{
		OpenOnline("Olga", 120);
		TabSkill tab = UnityEngine.Object.FindObjectOfType<TabSkill>();
		string[] own = OwnRow(tab);
		Assert.Equal(new[] { HILI + "Olga", HILI + "120" }, own.Skip(2));
		// HILI is stripped and the one-based rank made zero-based. With 20 rows a page, rank 45
		// gives index 44, which is row 4 of its page.
		int position = int.Parse(own[0].Substring(HILI.Length)) - 1;
		Assert.Equal(own, Row(tab, position % 20));
	}

	[Fact]
	public void RankingRoundTripRanksTheProfileAndARenameReplacesIt()
	{
		// Rivals at 7000300 and 7000100 bracket Pia's 7000200, so whatever else the server holds,
		// Rita sits directly above her and Rolf directly below.
		Rival("Rita", 7000300);
		Rival("Rolf", 7000100);
		OpenOnline("Pia", 7000200);
		int uid = OnlineSettings.GetIntProperty(OnlineController.KEY_USERID);
		Assert.True(uid > 0);
		TabSkill tab = UnityEngine.Object.FindObjectOfType<TabSkill>();
		int total = tab.provider.GetRowCount();
		// The zero-based rank minus the first index on the shown page gives her row in the table.
		int row = int.Parse(OwnRow(tab)[0].Substring(HILI.Length)) - 1 - tab.provider.GetPageOffset();
		Assert.Equal(new[] { "Rita", HILI + "Pia", "Rolf" }, new[] { row - 1, row, row + 1 }.Select(i => Row(tab, i)[2]));

		// Skill points gained since the first request show in the own row once it is redrawn.
		ArchiveInfoManager.SkillPoint = 7000250;
		Player.Click("btnChangeName");
		Player.Settle();
		Player.Type("inputName", "Pippa");
		Player.Click("avatar/btnClose");
		Player.Settle();
		// The user id and the row count are unchanged, so the rename updated the existing profile
		// instead of adding one.
		Assert.Equal(uid, OnlineSettings.GetIntProperty(OnlineController.KEY_USERID));
		Assert.Equal(total, tab.provider.GetRowCount());
		// 7000250 still lies between the two rivals, so the neighbours stay the same.
		Assert.Equal(new[] { "Rita", HILI + "Pippa", "Rolf" }, new[] { row - 1, row, row + 1 }.Select(i => Row(tab, i)[2]));
		Assert.Equal(new[] { HILI + "Pippa", HILI + "7000250" }, OwnRow(tab).Skip(2));
	}

	[Fact]
	public void OwnRowHoldsThePlayersPositionOnALaterPageAndStaysEmptyWithoutARecord()
	{
		// Ace0 to Ace20 score 9000100 to 9000120, all above Quinn's 9000050, so she ranks 22nd.
		for (int i = 0; i < 21; i++)
			Rival("Ace" + i, 9000100 + i);
		LevelInfoData.datas[0].RecordTime = 0;
		OpenOnline("Quinn", 9000050);
		TabSkill tab = UnityEngine.Object.FindObjectOfType<TabSkill>();
		// Rank 22 is index 21, the second row of the page that starts at index 20. The row above
		// it is rank 21, Ace0, the lowest rival.
		Assert.Equal(new[] { HILI + "22", "Avatar_0", HILI + "Quinn", HILI + "9000050" }, OwnRow(tab));
		Assert.Equal(OwnRow(tab), Row(tab, 1));
		Assert.Equal(new[] { "21", "Avatar_0", "Ace0", "9000100" }, Row(tab, 0));

		Player.Click("btnLevel");
		Player.Settle();
		TabRecord level = UnityEngine.Object.FindObjectOfType<TabRecord>();
		// Level 0 has no record time, so the level table's own row is blank and only the new-race
		// button shows.
		Assert.All(OwnRow(level), t => Assert.Equal("", t));
		Assert.True(level.btnNew.activeSelf);
		Assert.False(level.btnStart.activeSelf);
	}

	[Fact]
	public void LevelArrowsWrapWithinTheLevelsAndWithinTheExams()
	{
		// Level 53 gets a record so the player appears in the last level's table. The finally
		// block clears it again for later tests.
		LevelInfoData.datas[0].RecordTime = 0;
		LevelInfoData.datas[53].RecordTime = 50.5f;
		try
		{
			OpenOnline("Rhea", 0);
			Player.Click("btnLevel");
			Player.Settle();
			TabWidget tabs = UnityEngine.Object.FindObjectOfType<TabWidget>();
			TabRecord level = tabs.tblLevel;
			Assert.Equal("1-1", level.btnLevels[1].text);

			// Left from the first level wraps to the last level, 9-6, and its right neighbour
			// becomes 1-1.
			Player.Click("tblLevel/btnLevels0");
			Player.Settle();
			Assert.Equal(new[] { "< 9-5", "9-6", "1-1 >" }, level.btnLevels.Select(l => l.text));
			string[] own = OwnRow(level);
			Assert.Equal(new[] { HILI + "Rhea", HILI + "00:50.50" }, new[] { own[2], own[4] });
			Player.Click("btnLeft");
			Player.Settle();
			own = OwnRow(level);
			Assert.Equal(own, Row(level, int.Parse(own[0].Substring(HILI.Length)) - 1 - level.provider.GetPageOffset()));

			// Right from 9-6 wraps back to 1-1.
			Player.Click("tblLevel/btnLevels2");
			Player.Settle();
			Assert.Equal("1-1", level.btnLevels[1].text);
			Assert.True(level.btnNew.activeSelf);
			// The chapter arrow also wraps, from chapter 1 to chapter 9.
			Player.Click("labelChapterLeft");
			Player.Settle();
			Assert.Equal("9-1", level.btnLevels[1].text);

			Player.Click("tabWidget/btnExam");
			Player.Settle();
			Player.Click("tblExam/btnLevels0");
			Player.Settle();
			// Among the exams, left from the first one wraps to L-9.
			Assert.StartsWith("L-9 ", tabs.tblExam.btnLevels[1].text);
		}
		finally
		{
			LevelInfoData.datas[53].RecordTime = 0;
		}
	}

	[Fact]
	public void ServerErrorsShowTheRetryDialogAndARetryReachesTheServerAgain()
	{
		// This path is not served, so the request gets a 404.
		Environment.SetEnvironmentVariable("RACING_SERVER_URL", Server + "missing/");
		OpenOnline("Sam", 10);
		Assert.Contains("The game server answered with error 404. Try again?", Player.Labels());
		Assert.Null(Player.Button("btnChangeName"));

		// Nothing listens on a free port, so the connection fails instead of returning a status.
		Environment.SetEnvironmentVariable("RACING_SERVER_URL", "http://127.0.0.1:" + TestServer.FreePort() + "/");
		Player.Click("btnConfirm");
		Player.Settle();
		Assert.Contains("Cannot reach the game server. Try again?", Player.Labels());

		TestServer.Use();
		// Confirm repeats the request against the restored server.
		Player.Click("btnConfirm");
		Player.Settle();
		Assert.DoesNotContain(Player.Labels(), l => l.EndsWith("Try again?"));
		Assert.NotNull(Player.Button("btnChangeName"));
		// The profile that failed went again before the ranking: the player is ranked.
		Assert.True(OnlineSettings.GetIntProperty(OnlineController.KEY_USERID) > 0);
		string[] own = OwnRow(UnityEngine.Object.FindObjectOfType<TabSkill>());
		Assert.Equal(HILI + "Sam", own[2]);
		Assert.NotEqual(HILI + "--", own[0]);
	}
}
