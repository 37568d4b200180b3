/*
 * Tests offline level selection in the common scene. It covers nine chapter pages that wrap, a
 * level tile that selects its level and shows the car view, buying a chapter with coins, and
 * unlocking the levels of an opened chapter one at a time. Chapter and level lock states carry
 * over between tests in the same run. So the buying and unlocking tests each take the last chapter
 * that is still locked, instead of a fixed one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelSelectTests : TestGame
{
	private static string Title(int chapterId)
	{
		// Chapter ids count from 0 but titles count from 1: chapter 8 gives "9 - " followed by its
		// name.
		return (chapterId + 1) + " - " + ChapterInfoData.datas[chapterId].NameString;
	}

	[Fact]
	public void OfflineShowsNineChapterPagesThatWrapAndATileSelectsItsLevel()
	{
		StartToMainMenu();
		Player.Click("btnOffline");
		Player.Settle();
		Assert.Equal("CommonScene", Application.loadedLevelName);
		LevelView view = Object.FindObjectOfType<LevelView>();
		Assert.Equal(9, view.itemGrid.transform.childCount);
		Assert.Contains(Title(0), Player.Labels());

		// Paging wraps both ways: from the first chapter back to the last, and on to the first.
		Player.Click("imgPrev");
		Player.Settle();
		Assert.Equal(8, GameSettings.IndexLevelPage);
		Assert.Contains(Title(8), Player.Labels());
		Assert.DoesNotContain(Title(0), Player.Labels());
		// The pages lie side by side, four on each side of the current one.
		Assert.Equal(Enumerable.Range(-4, 9), PageOffsets(view.itemGrid.transform, 8));
		Player.Click("imgNext");
		Player.Settle();
		Assert.Equal(0, GameSettings.IndexLevelPage);
		Assert.Contains(Title(0), Player.Labels());

		// Another level is selected first, so the tile click's change to level 0 can be seen.
		LevelInfoManager.SetSelectedLevelInfo(54);
		Player.Click("level0");
		Player.Settle();
		Assert.Equal(0, LevelInfoManager.GetSelectedLevelInfo().Id);
		Assert.True(Object.FindObjectOfType<CommonController>().carView.gameObject.activeInHierarchy);
	}

	[Fact]
	public void BuyingAChapterWithTooFewCoinsOffersCoinsAndWithEnoughOpensIt()
	{
		// Chapter lock states live in memory for the whole run: take a chapter still locked.
		ChapterInfo chapter = LevelInfoManager.GetGameChapters().FindLast(c => c.IsLocked());
		Assert.NotNull(chapter);
		int price = chapter.UnlockChapterShopInfo.BuyInfo.Currency;
		int firstLevel = chapter.LevelInfos[0].Id;
		StartToMainMenu();
		SetCoins(price - 1);
		// Setting the page index first makes the offline view open on this chapter.
		GameSettings.IndexLevelPage = chapter.Id;
		Player.Click("btnOffline");
		Player.Settle();
		Assert.Contains(Title(chapter.Id), Player.Labels());
		// A locked chapter shows no button for its first level.
		Assert.Null(Player.Button("level" + firstLevel));

		Player.Click("btnBuyChapter");
		Player.Settle();
		// One coin short: the offer shows the price and a shortfall of 1.
		Assert.Contains(string.Format(i18n.GetString(509), price, 1), Player.Labels());
		Player.Click("btnCancel");
		Player.Settle();
		Assert.True(chapter.IsLocked());
		Assert.Equal(price - 1, GameSettings.CountCoin);

		GameSettings.AddCountCoin(1);
		Player.Click("btnBuyChapter");
		Player.Settle();
		Assert.False(chapter.IsLocked());
		Assert.Equal(0, GameSettings.CountCoin);
		Assert.Null(Player.Button("btnBuyChapter"));
		Assert.NotNull(Player.Button("level" + firstLevel));
		// Only the first level of the bought chapter opens; the next has no button yet.
		Assert.Null(Player.Button("level" + (firstLevel + 1)));
	}

	[Fact]
	public void LevelsOfAnOpenedChapterUnlockOneByOneUpToItsEnd()
	{
		ChapterInfo chapter = LevelInfoManager.GetGameChapters().FindLast(c => c.IsLocked());
		Assert.NotNull(chapter);
		int first = chapter.LevelInfos[0].Id;
		Assert.True(LevelInfoManager.IsLevelLocked(chapter.Id, first));

		// Opening the chapter unlocks its first level only.
		chapter.UnlockChapterImmidietly(null);
		Assert.False(LevelInfoManager.IsLevelLocked(chapter.Id, first));
		// Each call opens the next level, first + 1 through first + 5, which makes six open levels
		// in all.
		for (int i = 1; i < 6; i++)
		{
			Assert.True(LevelInfoManager.IsLevelLocked(chapter.Id, first + i));
			LevelInfoManager.UnlockNextLevel(chapter.Id);
			Assert.False(LevelInfoManager.IsLevelLocked(chapter.Id, first + i));
		}
		// The count stops at six, and is saved.
		LevelInfoManager.UnlockNextLevel(chapter.Id);
		LevelInfoManager.UnlockNextLevel(chapter.Id);
		Assert.Equal(6, chapter.CurrentUnlockLevel);
		Assert.Equal(6, PlayerPrefs.GetInt("UnlockChapterLevel" + chapter.Id));
	}
}
