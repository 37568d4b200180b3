/*
 * Keeps the player's total skill points as a string in PlayerPrefs and maps the total to
 * achievement ranks. Init must run first, because the getter parses the cached string. Adding
 * points can only raise the total, and it also unlocks every chapter up to the rank reached.
 */
using UnityEngine;

public class ArchiveInfoManager
{
	private const string CURRENT_ARCHIVEMENT_SKILL_POINT = "CurrentArchivementSkillPoint";

	private static string mSkillPoint;
	public static int SkillPoint
	{
		get { return int.Parse(mSkillPoint); }
		set
		{
			// Decreases are ignored, so the stored total never goes down.
			if(SkillPoint < value)
			{
				mSkillPoint = value.ToString();
				PlayerPrefs.SetString(CURRENT_ARCHIVEMENT_SKILL_POINT, mSkillPoint);
			}
		}
	}
	
	public static void AddSkillPoint(int count)
	{
		Debug.Log("Add skill point : " + count);
		SkillPoint = (int.Parse(mSkillPoint) + count);
		ArchiveInfo archiveInfo = GetCurrentArchivement();
		// At RANK_10 nothing is unlocked here. Below it, chapters 0 through the rank id open: 3500
		// plus 1000 gives 4500, which is rank id 2, so chapters 0 to 2 open.
		if (archiveInfo.Id != ArchiveInfoData.RANK_10)
		{
			for (int i=0; i<archiveInfo.Id+1; ++i)
			{
				ChapterInfoData.datas[i].UnlockChapterImmidietly(null);
				Debug.Log("Unlock chapter : " + ChapterInfoData.datas[i].NameString);
			}
		}
	}
	
	public static void Init()
	{
		mSkillPoint = PlayerPrefs.GetString(CURRENT_ARCHIVEMENT_SKILL_POINT, "0");
		GetCurrentArchivement();
	}
	
	public static ArchiveInfo GetCurrentArchivement()
	{
		// Scans from the highest rank down, so the first threshold met is the best one. RANK_1
		// needs 0, so the fallback is reached only for negative totals. The index found is also
		// pushed to PlatformUtil.
		for(int i = ArchiveInfoData.RANK_10; i >= 0; i --)
		{
			if(ArchiveInfoData.datas[i].SkillPoint <= SkillPoint)
			{
				PlatformUtil.Instance.Push_SetArchiveIndex(i);
				return ArchiveInfoData.datas[i];
			}
		}
		return ArchiveInfoData.datas[0];
	}
	
	public static ArchiveInfo GetArchivementBySkillPoint(int skillPoint)
	{
		for(int i = ArchiveInfoData.RANK_10; i >= 0; i --)
		{
			if(ArchiveInfoData.datas[i].SkillPoint <= skillPoint)
			{
				return ArchiveInfoData.datas[i];
			}
		}
        return ArchiveInfoData.datas[0];
	}
	
	public static ArchiveInfo GetArchivementById(int id)
	{
		return ArchiveInfoData.datas[id];
	}
	
	public static int PassCount
	{
		get
		{
			int count = 0;
			for(int i = ArchiveInfoData.RANK_10; i >= 0; i --)
			{
				if(ArchiveInfoData.datas[i].IsObtainedByExam)
				{
					count++;
				}
			}
			return count;
		}
	}
}
