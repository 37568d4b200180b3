/*
 * Checks the progression rules. Skill points and passed exams set the rank, which opens the
 * chapters up to its index. Wealth adds up coins, N2O, cars and paints and maps to a level, and
 * each level has its own opponents.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ProgressionTests : TestGame
{
	/// <summary>
	/// The lock flag of every chapter in ChapterInfoData order, so two snapshots compare index by
	/// index.
	/// </summary>
	private static bool[] LockStates()
	{
		return ChapterInfoData.datas.Select(c => c.IsLocked()).ToArray();
	}

	[Fact]
	public void SkillPointsRaiseTheRankAndOpenTheChaptersUpToIt()
	{
		ArchiveInfoManager.Init();
		bool[] before = LockStates();
		ArchiveInfoManager.AddSkillPoint(999);
		Assert.Equal(0, ArchiveInfoManager.GetCurrentArchivement().Id);
		// 999 + 7001 = 8000 points reach rank 3: chapters 0 to 3 open and the later ones keep
		// their earlier state.
		ArchiveInfoManager.AddSkillPoint(7001);
		Assert.Equal(3, ArchiveInfoManager.GetCurrentArchivement().Id);
		bool[] after = LockStates();
		for (int i = 0; i < after.Length; i++)
			Assert.Equal(i <= 3 ? false : before[i], after[i]);

		// Points never go down, and are saved.
		ArchiveInfoManager.AddSkillPoint(-100);
		// Init rereads the stored points, and 8000 after the -100 call shows the negative amount
		// was dropped and the total was saved.
		ArchiveInfoManager.Init();
		Assert.Equal(8000, ArchiveInfoManager.SkillPoint);
		Assert.Equal(8, ArchiveInfoManager.GetArchivementBySkillPoint(199999).Id);

		// The top rank opens nothing more (the exam chapter stays as it was).
		ArchiveInfoManager.AddSkillPoint(192000);
		// 8000 + 192000 = 200000 points reach RANK_10, yet the lock snapshot still equals the one
		// taken at rank 3.
		Assert.Equal(ArchiveInfoData.RANK_10, ArchiveInfoManager.GetCurrentArchivement().Id);
		Assert.Equal(after, LockStates());
		// Clears the stored points and rereads them, so this rank does not carry into later tests.
		PlayerPrefs.DeleteAll();
		ArchiveInfoManager.Init();
	}

	[Fact]
	public void PassingAnExamGrantsItsRankAndChapters()
	{
		ArchiveInfoManager.Init();
		bool[] before = LockStates();
		// Passing the exam of rank index 2 sets its flag and stores 1 under ObtainArchiveByExam2,
		// and after Init the player has 4000 points.
		ArchiveInfoData.datas[2].ObtainByExam();
		Assert.True(ArchiveInfoData.datas[2].IsObtainedByExam);
		Assert.Equal(1, PlayerPrefs.GetInt("ObtainArchiveByExam2"));
		ArchiveInfoManager.Init();
		Assert.Equal(4000, ArchiveInfoManager.SkillPoint);
		bool[] after = LockStates();
		for (int i = 0; i < after.Length; i++)
			Assert.Equal(i <= 2 ? false : before[i], after[i]);
	}

	[Fact]
	public void WealthCountsCoinsN2OCarsAndPaintsAndSetsTheLevel()
	{
		// A new player: 20000 coins, no N2O, the free car and the free paints (worth nothing).
		WealthManager.UpdateWealth();
		Assert.Equal(20000, WealthManager.Wealth);
		Assert.Equal(WealthLevelData.FORTUNE_1, WealthManager.GetWealthLevel());

		// Five N2O add 10000 to the 20000 coins, so each one counts 2000 and the total moves to
		// FORTUNE_2.
		GameSettings.AddCountN2O(5);
		WealthManager.UpdateWealth();
		Assert.Equal(30000, WealthManager.Wealth);
		Assert.Equal(WealthLevelData.FORTUNE_2, WealthManager.GetWealthLevel());

		// Unlocking car 1 (+30000) and the first paint (+20000) changes Wealth with no
		// UpdateWealth call.
		CarInfoManager.GetCarInfoById(1).Unlock();
		Assert.Equal(60000, WealthManager.Wealth);
		PaintInfoData.datas[0].First(p => p.ShopInfoId == ShopInfoData.GOOD_PNT_1).Unlock();
		Assert.Equal(80000, WealthManager.Wealth);

		// 80000 + 19999 = 99999 stays at FORTUNE_2, and one more coin reaches 100000, which is
		// FORTUNE_3.
		GameSettings.AddCountCoin(19999);
		WealthManager.UpdateWealth();
		Assert.Equal(WealthLevelData.FORTUNE_2, WealthManager.GetCurrentWealth().id);
		GameSettings.AddCountCoin(1);
		WealthManager.UpdateWealth();
		Assert.Equal(WealthLevelData.FORTUNE_3, WealthManager.GetCurrentWealth().id);
		Assert.Equal(WealthLevelData.FORTUNE_10, WealthManager.GetWealthLevelByWealth(int.MaxValue));
	}

	[Fact]
	public void EveryLevelHasItsOwnOpponents()
	{
		for (int id = 0; id < LevelInfoData.datas.Length; id++)
		{
			// Every level id gets exactly three opponents tied to it, and ids outside the table
			// give null.
			AIInfo[] opponents = AIInfoManager.GetAIInfosByLevelId(id);
			Assert.Equal(3, opponents.Length);
			Assert.All(opponents, ai => Assert.Equal(id, ai.LevelId));
			Assert.All(opponents, ai => Assert.NotNull(CarInfoManager.GetCarInfoById(ai.CarId)));
			Assert.All(opponents, ai => Assert.NotNull(ai.RoleInfo.Name));
		}
		Assert.Null(AIInfoManager.GetAIInfosByLevelId(-1));
		Assert.Null(AIInfoManager.GetAIInfosByLevelId(LevelInfoData.datas.Length));
	}
}
