/*
 * Plays the start-up path from the splash scene through preloading to the main menu, then checks
 * the menu's buttons, which hide the online and prize buttons for a blacklisted user.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : TestGame
{
	[Fact]
	public void SplashThenPreloadProgressThenMainMenuWithThePlayer()
	{
		GameSettings.HeroName = "Ann";
		Player.Start();
		Player.Frames(2);
		Assert.Equal("Welcome", Application.loadedLevelName);
		// Preloading takes an unknown number of frames, so frames run until its scene loads, and
		// three more show a percent label.
		while (Application.loadedLevelName != "PreloadScene")
			Player.Frames(1);
		Player.Frames(3);
		Assert.Contains(Player.Labels(), l => l.EndsWith("%"));
		Player.Settle();

		Assert.Equal("MainScene", Application.loadedLevelName);
		MainView main = Object.FindObjectOfType<MainView>();
		Assert.Equal(ArchiveInfoManager.SkillPoint.ToString(), main.btnArchive.label.text);
		Assert.Equal(ArchiveInfoManager.GetCurrentArchivement().Icon, main.btnArchive.imgFG.spriteName);
		Assert.Equal("Ann", main.btnUserInfo.label.text);
		Assert.Equal("Avatar_0", main.btnUserInfo.imgFG.spriteName);
		Assert.True(main.btnOnline.gameObject.activeSelf);
		Assert.True(main.btnAwardRank.gameObject.activeSelf);
	}

	[Fact]
	public void BlacklistedUserGetsNoOnlineOrPrizeButton()
	{
		// Set before the start, so the main menu hides both buttons and there is no btnOnline to
		// click.
		OnlineSettings.SetBlackUser(true);
		StartToMainMenu();
		MainView main = Object.FindObjectOfType<MainView>();
		Assert.False(main.btnOnline.gameObject.activeSelf);
		Assert.False(main.btnAwardRank.gameObject.activeSelf);
		Assert.Null(Player.Button("btnOnline"));
	}
}
