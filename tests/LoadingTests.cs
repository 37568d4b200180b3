/*
 * Drives the game from its main menu into the loading screen shown before a race, and checks the
 * panels that screen fills in and that leaving it starts the race exactly once. Open selects a
 * level and loads the loading scene directly, while the first test reaches it through the garage
 * buttons. StartedLevels counts analytics events, so a test can compare the count from before the
 * switch to RaceScene with the count after it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LoadingTests : TestGame
{
	/// <summary>Opens the loading screen of a regular level, as the garage's start does.</summary>
	static LoadingView Open(int levelId)
	{
		// Each call reloads LoadingScene, so a second Open in the same test returns a fresh view
		// that shows the newly selected level.
		SceneConstant.isAwardRank = false;
		LevelInfoManager.SetSelectedLevelInfo(levelId);
		Application.LoadLevel("LoadingScene");
		Player.Frames(3);
		return Object.FindObjectOfType<LoadingView>();
	}

	static int StartedLevels(int levelId)
	{
		// Tests read this count just before leaving the screen and again after the race scene is
		// reached; a difference of one means the race start was reported once.
		return Analytics.Events.Count(e => e == "StartLevel Level-" + levelId);
	}

	[Fact]
	public void GarageStartShowsTheRaceAndItsRewardsThenCountsDownToTheRace()
	{
		StartToMainMenu();
		// Level 0 is checked as a level whose skill points have not yet been earned.
		LevelInfoData.datas[0].IsSkillPointObtained = false;
		Player.Click("btnOffline");
		Player.Settle();
		Player.Click("level0");
		Player.Settle();
		int started = StartedLevels(0);
		List<string> screens = new List<string>();
		Player.Click("btnMain");
		// Settle hands each screen dump to screens.Add, so every state the screens passed through
		// can be searched afterwards.
		Player.Settle(screens.Add);
		// The 10 s countdown outlasts one settle.
		Player.Settle(screens.Add);

		// The last LoadingScene dump is the one with every label filled in: title, rule, track,
		// car and the reward rows.
		string loading = screens.Last(s => s.StartsWith("== LoadingScene"));
		foreach (string text in new[] { "1-1 Monaco Race", "Rule: Finish ahead of your rivals.", "Monaco, 1 laps Forward", "Car: class C CAMARO",
			"Finish in place 1\n+750\n+120", "Finish in place 3\n+250\n+60", "New record\n+500\n+30", "First clear\n+1000\n+60" })
			Assert.Contains(text, loading);
		// The countdown label was seen ticking, with 9 seconds left.
		Assert.Contains(screens, s => s.Contains("[container] Tap to continue (9)"));
		// The countdown runs out and continues once, though it keeps firing until the switch.
		Assert.Equal("RaceScene", Application.loadedLevelName);
		Assert.Equal(started + 1, StartedLevels(0));
	}

	[Fact]
	public void RegularPanelShowsEachModesTargetsAndHowTheFirstSkillPointsWereTaken()
	{
		StartToMainMenu();
		LevelInfoData.datas[1].IsSkillPointObtained = true;
		LevelInfoData.datas[1].IsSkillPointObtainedByPlay = true;
		LoadingView view = Open(1);
		// A time trial's targets are its three time standards.
		Assert.Equal(new[] { "0:50.00", "0:54.00", "0:58.00" }, new[] { view.panelInfoLabelStand1.text, view.panelInfoLabelStand2.text, view.panelInfoLabelStand3.text });
		Assert.False(view.panelFirstPlay.activeSelf);
		Assert.Equal("Skill points already earned", view.panelFirstPlayObtainedHint.text);

		LevelInfoData.datas[2].IsSkillPointObtained = true;
		LevelInfoData.datas[2].IsSkillPointObtainedByPlay = false;
		view = Open(2);
		// A knockout rewards two places only; its skill points came with an exam.
		Assert.True(view.panelStand2.activeSelf);
		Assert.False(view.panelStand3.activeSelf);
		// Skill points that came with an exam show the general skill point text instead of the
		// already-earned hint used in the time trial case above.
		Assert.Equal(i18n.GetString(i18nId.SkillPoint), view.panelFirstPlayObtainedHint.text);
		Assert.False(view.panelExam.activeSelf);
	}

	[Fact]
	public void ExamPanelShowsTheMedalAtStakeAndTheSkillPointsItNeeds()
	{
		StartToMainMenu();
		LoadingView view = Open(54);
		Assert.False(view.panelRegular.activeSelf);
		Assert.True(view.panelExam.activeSelf);
		Assert.Equal("L-1 Amateur Exam", view.labelTitle.text);
		Assert.Equal("medal_02", view.panelExamBargeBackground.spriteName);
		Assert.Equal("medal_02_foreground", view.panelExamBargeForeground.spriteName);
		Assert.Equal("Finish in place 1 to reach 1000 skill points", view.panelExamHint.text);

		// Adding 1000 points meets the exam's stated target, so reopening shows it as passed.
		ArchiveInfoManager.AddSkillPoint(1000);
		view = Open(54);
		Assert.Equal("Exam already passed", view.panelExamHint.text);
	}

	[Fact]
	public void RepeatedTapsContinueOnlyOnce()
	{
		StartToMainMenu();
		Open(0);
		// Waits up to 50 frames for the continue button to appear before tapping it.
		for (int i = 0; i < 50 && Player.Button("container") == null; i++)
			Player.Frames(1);
		int started = StartedLevels(0);
		// A double tap within one frame, then another tap.
		Player.Click("container");
		Player.Click("container");
		Player.Frames(1);
		Player.Click("container");
		// Sixty frames do not finish the switch: the level is still LoadingScene here, and only
		// the Settle below reaches the race.
		Player.Frames(60);
		Assert.Equal("LoadingScene", Application.loadedLevelName);
		Player.Settle();
		Assert.Equal("RaceScene", Application.loadedLevelName);
		Assert.Equal(started + 1, StartedLevels(0));
	}
}
