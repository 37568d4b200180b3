/*
 * Plays races through the real race scene and checks what the result screen pays out and stores.
 * Race selects a level and loads the scene. Finish feeds in the hero's lap times and waits for the
 * result view. Stars reads which star images are shown. The tests change shared level, car and
 * skill data in place, so each one sets the fields it relies on before racing.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : TestGame
{
	/// <summary>Plays the level's race scene, as the loading screen continues to it.</summary>
	static RaceUIBase Race(int levelId)
	{
		SceneConstant.isAwardRank = false;
		LevelInfoManager.SetSelectedLevelInfo(levelId);
		Application.LoadLevel("RaceScene");
		// LoadLevel completes on a later frame, so frames are run before RaceManager.instance is
		// read.
		Player.Frames(2);
		return RaceManager.instance.raceUI;
	}

	/// <summary>Ends the race with the hero's lap times and lets the result screen play out.</summary>
	static NewResultView Finish(string lapTimes)
	{
		// Lap times are seconds per lap separated by spaces, as in "63 50" for a two-lap race.
		Player.Finish(lapTimes);
		Player.Settle();
		return Object.FindObjectOfType<NewResultView>();
	}

	static bool[] Stars(NewResultView result)
	{
		return result.stars.Select(s => s.gameObject.activeSelf).ToArray();
	}

	[Fact]
	public void PauseResumeRestartQuitAndTheN2OShop()
	{
		StartToMainMenu();
		// With one N2O, the first boost uses it up and the label drops to 0. The next press finds
		// none left and opens the shop.
		GameSettings.AddCountN2O(1);
		RaceUIBase hud = Race(0);
		Player.Click("btnN2O");
		Assert.Equal("0", hud.labelN2O.text);

		Player.Click("btnPause");
		Player.Settle();
		// Pausing stops the game clock through Time.timeScale 0. Resume, restart, quit and leaving
		// the shop each set it back to 1.
		Assert.Equal(0, Time.timeScale);
		Player.Click("widgetSoundOn");
		Assert.Equal(0, GameSettings.SoundSwitch);
		Assert.NotNull(Player.Button("widgetSoundOff"));
		Player.Click("btnResume");
		Player.Settle();
		Assert.Equal(1, Time.timeScale);
		Assert.Null(Player.Button("btnResume"));

		// No N2O left: the N2O shop lists the packs; back resumes.
		Player.Click("btnN2O");
		Player.Settle();
		Assert.Equal(0, Time.timeScale);
		// Discounts are measured against the 10-pack at ¥2. Fifty would cost 5 × ¥2 = ¥10, so ¥8
		// is 8/10. A hundred and fifty would cost ¥30, so ¥18 is 6/10.
		Assert.Equal(new[] { "N2O Pack x10 ¥2", "N2O Pack x50 ¥8 (8/10 of ¥10)", "N2O Pack x150 ¥18 (6/10 of ¥30)" },
			Enumerable.Range(0, 3).Select(i => Player.Button("n2oWidget" + i).GetComponentsInChildren<UILabel>()).Select(l => l[0].text + " " + l[1].text));
		Player.Back();
		Player.Settle();
		Assert.Equal(1, Time.timeScale);
		Assert.Null(Player.Button("n2oWidget0"));

		Player.Click("btnPause");
		Player.Settle();
		Player.Click("btnRestart");
		Player.Settle();
		// Restart reloads the scene, so a new HUD replaces the old one.
		Assert.NotSame(hud, RaceManager.instance.raceUI);
		Assert.Equal(1, Time.timeScale);

		Player.Click("btnPause");
		Player.Settle();
		Player.Click("btnQuit");
		Player.Settle();
		Assert.Equal("MainScene", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void AnN2OPackIsBoughtThroughTheBillingThenTheRaceResumes()
	{
		StartToMainMenu();
		RaceUIBase hud = Race(0);
		Player.Click("btnN2O");
		Player.Settle();
		// The first click only opens billing. The game stays paused and no N2O is added until
		// ClickPaid completes the payment.
		Player.Click("n2oWidget0");
		Player.Settle();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, GameSettings.CountN2O);

		ClickPaid("n2oWidget0");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(10, GameSettings.CountN2O);
		Assert.Equal("10", hud.labelN2O.text);
	}

	/// <summary>Level 0 with no stars, no record and its skill points not yet given.</summary>
	private static LevelInfo UnplayedFirstLevel()
	{
		// This resets shared level data so that an earlier test can't turn the race into a repeat
		// win.
		LevelInfo level = LevelInfoData.datas[0];
		level.UnlockStars = 0;
		level.RecordTime = 0;
		level.IsSkillPointObtained = false;
		return level;
	}

	[Fact]
	public void FirstWinWithThreeStarsPaysEveryRewardKeepsTheRecordAndUnlocksTheNextLevel()
	{
		StartToMainMenu();
		LevelInfo level = UnplayedFirstLevel();
		int coins = GameSettings.CountCoin;
		int unlocked = ChapterInfoData.datas[0].CurrentUnlockLevel;
		Race(0);
		NewResultView result = Finish("40");

		Assert.Equal("Position 1  Time 0:40.00", result.labelTitle.text);
		Assert.Equal(new[] { true, true, true }, Stars(result));
		Assert.Equal("TextFirstPass", result.textRecord.spriteName);
		// A 40-second first place pays 1000, 750 and 500 coins, 2250 in all, on top of the
		// starting balance.
		Assert.Equal(coins + 1000 + 750 + 500, GameSettings.CountCoin);
		// Skill starts at 0 here: 60 for the first pass, 120 for the stars and 30 more make 210.
		Assert.Equal(60 + 120 + 30, ArchiveInfoManager.SkillPoint);
		Assert.True(level.IsSkillPointObtainedByPlay);
		Assert.Equal(3, level.UnlockStars);
		Assert.Equal(40f, level.RecordTime);
		Assert.Equal(level.GID, GameSettings.MaxRaceLevelPassed);
		// The next level is unlocked, so the chapter's unlock count is at least 1.
		Assert.Equal(System.Math.Max(unlocked, 1), ChapterInfoData.datas[0].CurrentUnlockLevel);

		Player.Click("btnShowBenefit");
		Player.Settle();
		// Amateur needs 1000 points, and 1000 − 210 = 790.
		Assert.Contains("790 more skill points to reach Amateur", Player.Labels());
		Player.Click("btnContinue");
		Player.Settle();
		Assert.True(Object.FindObjectOfType<LevelView>().gameObject.activeInHierarchy);
	}

	[Fact]
	public void FirstWinWhoseStarsPromoteStillPaysTheFirstPassSkillPoints()
	{
		StartToMainMenu();
		LevelInfo level = UnplayedFirstLevel();
		ArchiveInfoManager.AddSkillPoint(900);
		Race(0);
		Finish("40");

		// The 120 star points reach the next rank before the first pass's 60 are counted.
		Assert.Equal(900 + 120 + 60 + 30, ArchiveInfoManager.SkillPoint);
		// The first-pass payment is still recorded even though the rank-up came first.
		Assert.True(level.IsSkillPointObtainedByPlay);
	}

	[Fact]
	public void SlowerSecondWinPaysItsStarsOnlyKeepsTheRecordAndShowsTheRankUp()
	{
		StartToMainMenu();
		LevelInfo level = LevelInfoData.datas[0];
		level.UnlockStars = 3;
		level.RecordTime = 40;
		// The first-pass skill points are marked as already paid, so this win earns only its own
		// points.
		level.IsSkillPointObtained = true;
		ArchiveInfoManager.AddSkillPoint(950);
		int coins = GameSettings.CountCoin;
		Race(0);
		NewResultView result = Finish("43");

		Assert.Equal("Position 2  Time 0:43.00", result.labelTitle.text);
		Assert.Equal(new[] { true, true, false }, Stars(result));
		// 43 seconds is slower than the 40-second record, so no record badge shows.
		Assert.False(result.textRecord.gameObject.activeSelf);
		Assert.Equal(coins + 500, GameSettings.CountCoin);
		Assert.Equal(950 + 90, ArchiveInfoManager.SkillPoint);
		// Stars and record keep the best result, so a 2-star win doesn't lower the stored 3 or the
		// 40-second time.
		Assert.Equal(3, level.UnlockStars);
		Assert.Equal(40f, level.RecordTime);
		Assert.False(ChapterInfoData.datas[1].IsLocked());

		Player.Click("btnShowBenefit");
		Player.Settle();
		// 950 + 90 = 1040, which passes the 1000 needed for Amateur.
		Assert.Equal("Skill points: 1040. New rank: Amateur!", result.labelBenefitHint.text);
		Assert.True(result.labelLevelUp.gameObject.activeSelf);
	}

	/// <summary>
	/// With no upgrades, the advice is to upgrade the current car and no car is recommended (-1).
	/// With the car fully upgraded, car 1 is recommended instead.
	/// </summary>
	[Theory]
	[InlineData(0, "Upgrade your CAMARO to go faster", -1)]
	[InlineData(CarInfo.MAX_LEVEL, "Try a faster car: TESLA", 1)]
	public void LossPaysNothingCountsAFailAndAdvisesAnUpgradeOrABetterCar(int upgrades, string advice, int carShown)
	{
		StartToMainMenu();
		LevelInfo level = LevelInfoData.datas[0];
		level.UnlockStars = 0;
		for (int i = 0; i < upgrades; i++)
			CarInfoManager.GetCurrentCarInfo().Upgrade();
		int coins = GameSettings.CountCoin, fails = level.FailTimes;
		Race(0);
		// 50 seconds places fourth and last, so nothing is paid and only the fail count grows.
		NewResultView result = Finish("50");

		Assert.Equal("Position 4  Time 0:50.00", result.labelTitle.text);
		Assert.Equal(new[] { false, false, false }, Stars(result));
		Assert.Equal(fails + 1, level.FailTimes);
		Assert.Equal(coins, GameSettings.CountCoin);
		Assert.Equal(0, ArchiveInfoManager.SkillPoint);
		Assert.Equal(0, level.UnlockStars);
		Assert.Equal(advice, result.labelLoseTop.text);
		Player.Click("btnUpload");
		Player.Settle();
		Assert.Equal(carShown, CarView.rmdCarId);
		Assert.True(Object.FindObjectOfType<CarView>().gameObject.activeInHierarchy);
	}

	/// <summary>
	/// Level 1 is a time trial and level 2 a knockout. The title shows the place and the finish
	/// time, or why the race didn't count. "60 60" adds up to 2:00.00.
	/// </summary>
	[Theory]
	[InlineData(1, "53", "Position 2  Time 0:53.00", 2)]        // time trial: the stars of the standards the time meets
	[InlineData(1, "60", "Position 4  Time Out of time", 0)]    // time trial past the 1-star time: not finished
	[InlineData(2, "60 60", "Position 3  Time 2:00.00", 0)]     // knockout: only the first two places win
	[InlineData(2, "63 50", "Position 4  Time Knocked out", 0)] // knockout: the slowest after a lap is out
	public void TheModeDecidesPlaceAndStars(int levelId, string lapTimes, string title, int stars)
	{
		StartToMainMenu();
		Race(levelId);
		NewResultView result = Finish(lapTimes);
		Assert.Equal(title, result.labelTitle.text);
		Assert.Equal(stars, Stars(result).Count(s => s));
		// The success buttons show only when at least one star was won.
		Assert.Equal(stars > 0, result.panelSuccessButtons.activeSelf);
	}

	[Fact]
	public void ExamIsPassedInFirstPlaceOnlyAndRaisesTheRankToItsMedal()
	{
		StartToMainMenu();
		// The first six levels' skill points are marked unpaid, so the test can see the exam grant
		// them.
		for (int i = 0; i < 6; i++)
			LevelInfoData.datas[i].IsSkillPointObtained = false;
		int coins = GameSettings.CountCoin;
		Race(54);
		// 42 seconds doesn't win, and an exam counts only in first place.
		NewResultView result = Finish("42");
		Assert.Equal("TextFAIL", result.imgPass.spriteName);
		Assert.Equal(0, ArchiveInfoManager.SkillPoint);

		Player.Click("btnRetry");
		Player.Settle();
		result = Finish("40");
		Assert.Equal("Position 1  Time 0:40.00", result.labelTitle.text);
		Assert.Equal("TextPASS", result.imgPass.spriteName);
		Assert.False(result.panelStar.activeSelf);
		// A pass sets skill to the exam's value, 1000, which is the Amateur threshold, instead of
		// adding to the previous total.
		Assert.Equal(1000, ArchiveInfoManager.SkillPoint);
		Assert.True(ArchiveInfoData.datas[1].IsObtainedByExam);
		// Passing grants the first six levels' skill points, but it pays no coins and marks no
		// level as passed.
		Assert.All(LevelInfoData.datas.Take(6), l => Assert.True(l.IsSkillPointObtained));
		Assert.Equal(coins, GameSettings.CountCoin);
		Assert.Equal(0, GameSettings.MaxRaceLevelPassed);

		Player.Click("btnShowBenefit");
		Player.Settle();
		Assert.Equal("Skill points raised to 1000. New rank: Amateur!", result.labelExamArchive.text);
	}
}
