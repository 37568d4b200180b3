/*
 * Tests the exam pages reached from the main menu. It covers paging through nine exam pages that
 * wrap, paying for an exam ticket once before the exam leads into the garage, and the medal dialog
 * with its skill and wealth scores. Each test starts from the main menu and changes saved values
 * such as skill points, coins and N2O before clicking through with the Player helpers.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ExamTests : TestGame
{
	[Fact]
	public void ExamButtonShowsStampedExamPagesThatWrap()
	{
		StartToMainMenu();
		// 1000 skill points are enough for the first page to be stamped passed, but not the
		// second.
		ArchiveInfoManager.AddSkillPoint(1000);
		Player.Click("btnExam");
		Player.Settle();
		Assert.Equal("CommonScene", Application.loadedLevelName);
		ExamView view = Object.FindObjectOfType<ExamView>();
		Assert.Same(Object.FindObjectOfType<CommonController>(), view.commonController);
		Transform grid = view.itemGrid.transform;
		Assert.Equal(9, grid.childCount);
		string firstTitle = string.Format(i18n.GetString(156), ArchiveInfoData.datas[1].ArchiveName);
		Assert.Contains(firstTitle, Player.Labels());
		// Text 163 is joined directly to the number 2800, with no separator.
		Assert.Contains(i18n.GetString(163) + 2800, Player.Labels());
		// The rank reached is stamped passed, the next one not.
		Assert.True(grid.GetChild(0).GetComponent<ItemExamWidget>().imgPass.gameObject.activeSelf);
		Assert.False(grid.GetChild(1).GetComponent<ItemExamWidget>().imgPass.gameObject.activeSelf);

		// Prev on page 0 wraps to the last page, 8; next then wraps back to 0.
		Player.Click("imgPrev");
		Player.Settle();
		Assert.Equal(8, GameSettings.IndexExamPage);
		// The pages lie side by side, four on each side of the current one.
		Assert.Equal(Enumerable.Range(-4, 9), PageOffsets(grid, 8));
		Assert.Contains(string.Format(i18n.GetString(156), ArchiveInfoData.datas[9].ArchiveName), Player.Labels());
		Player.Click("imgNext");
		Player.Settle();
		Assert.Equal(0, GameSettings.IndexExamPage);
		Assert.Contains(firstTitle, Player.Labels());
	}

	[Fact]
	public void ATicketIsPaidOnceThenTheExamOpensTheGarage()
	{
		LevelInfo exam = LevelInfoManager.GetExamChapter().LevelInfos[0];
		int price = exam.TicketInfo.BuyInfo.Currency;
		StartToMainMenu();
		SetCoins(price - 1);
		Player.Click("btnExam");
		Player.Settle();

		// This second btnExam is the exam page's own button. With one coin short, it brings up the
		// coin offer with a shortfall of 1.
		Player.Click("btnExam");
		Player.Settle();
		Assert.Contains(string.Format(i18n.GetString(509), price, 1), Player.Labels());
		Player.Click("btnCancel");
		Player.Settle();
		Assert.False(LevelInfoManager.IsExamBuyed(exam.Id));

		// Now the coins match the price exactly, so buying the ticket leaves 0.
		GameSettings.AddCountCoin(1);
		LevelInfoManager.SetSelectedLevelInfo(0);
		Player.Click("btnExam");
		Player.Settle();
		Assert.Equal(0, GameSettings.CountCoin);
		Assert.True(LevelInfoManager.IsExamBuyed(exam.Id));
		Assert.Equal(exam.Id, LevelInfoManager.GetSelectedLevelInfo().Id);
		CommonController common = Object.FindObjectOfType<CommonController>();
		Assert.True(common.carView.gameObject.activeInHierarchy);

		// Back on the exam page the ticket is remembered: no second charge (no coins are left).
		Player.Back();
		Player.Settle();
		Assert.Contains(i18n.GetString(163) + i18n.GetString(170), Player.Labels());
		Player.Click("btnExam");
		Player.Settle();
		// No cancel button means no coin offer came up, even with 0 coins.
		Assert.Null(Player.Button("btnCancel"));
		Assert.True(Object.FindObjectOfType<CommonController>().carView.gameObject.activeInHierarchy);
	}

	[Fact]
	public void MedalDialogShowsRankAndWealthAndPagesTheMedals()
	{
		StartToMainMenu();
		ArchiveInfoManager.AddSkillPoint(4500);
		GameSettings.AddCountN2O(5);
		Player.Click("btnArchive");
		Player.Settle();
		ArchiveDialogView dialog = Object.FindObjectOfType<ArchiveDialogView>();
		Assert.Equal(string.Format(i18n.GetString(268), 4500, 8000), dialog.labelScore.text);
		// 20000 coins and 5 N2O at 2000 each: 30000, the second wealth level.
		Assert.Equal(string.Format(i18n.GetString(265), WealthLevelData.datas[1].GetWealthName()), dialog.labelWealth.text);
		Assert.Equal(string.Format(i18n.GetString(268), 30000, 100000), dialog.labelWealthScoreValue.text);
		Assert.Equal("[FFE400]" + ArchiveInfoData.datas[2].ArchiveName + "[-]", dialog.labelArchiveName[2].text);

		// Pages of three medals, the last page showing the last three.
		int[] firsts = { 3, 6, 7, 7 };
		foreach (int first in firsts)
		{
			Player.Click("btnNext");
			Assert.Equal(ArchiveInfoData.datas[first].ArchiveName, dialog.labelArchiveName[0].text);
		}
		Player.Click("btnPrevious");
		// Previous from 7 steps back three, to 4.
		Assert.Equal(ArchiveInfoData.datas[4].ArchiveName, dialog.labelArchiveName[0].text);
		Player.Click("btnIconRight");
		// btnIconRight names medal 6, two past the page's first medal, 4.
		Assert.Equal(string.Format(i18n.GetString(260), ArchiveInfoData.datas[6].ArchiveName), dialog.labelArchivement.text);

		Player.Click("btnCloseArchivement");
		Player.Settle();
		// Closing the dialog leaves the main scene in place.
		Assert.Null(Object.FindObjectOfType<ArchiveDialogView>());
		Assert.Equal("MainScene", Application.loadedLevelName);
	}
}
