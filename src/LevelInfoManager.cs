using UnityEngine;
using System.Collections.Generic;

public class LevelInfoManager
{
	private const string EXAM_BUYED_TAG = "ExamBuyed";
	
	// The level the next race runs; not saved, so a new session starts at level 0.
	private static int mSelectedLevelId = 0;
	
	public static LevelInfo GetSelectedLevelInfo()
	{
		return LevelInfoData.datas[mSelectedLevelId];
	}
	
	public static void SetSelectedLevelInfo(int levelId)
	{
		mSelectedLevelId = levelId;
	}
	
	public static LevelInfo GetLevelInfoByLevelId(int levelId)
	{
		return LevelInfoData.datas[levelId];
	}
	
	/// <summary>
	/// The chapter's levels in level id order.
	/// </summary>
	public static List<LevelInfo> GetLevelInfosByChapterId(int chapterId)
	{
		List<LevelInfo> list = new List<LevelInfo>();
		for (int i=0; i<LevelInfoData.datas.Length; ++i)
		{
			if (LevelInfoData.datas[i].ChapterId == chapterId)
				list.Add(LevelInfoData.datas[i]);
		}
		return list;
	}
	
	public static ChapterInfo GetChapterInfoById(int chapterId)
	{
		return ChapterInfoData.datas[chapterId];
	}
	
	public static ChapterInfo GetExamChapter()
	{
		return ChapterInfoData.datas[ChapterInfoData.CPT_EXAM];
	}
	
	/// <summary>
	/// The normal chapters (0 to 8), without the exam chapter.
	/// </summary>
	public static List<ChapterInfo> GetGameChapters()
	{
		List<ChapterInfo> list = new List<ChapterInfo>();
		for (int i=0; i<ChapterInfoData.datas.Length; ++i)
		{
			if (ChapterInfoData.datas[i].ChapterType == ChapterInfoData.CPT_TYPE_NORMAL)
				list.Add(ChapterInfoData.datas[i]);
		}
		return list;
	}
	
	/// <summary>
	/// levelId is the global level id; its place in the chapter (counted from the chapter's first
	/// level, e.g. 13 is place 1 of chapter 2) must not pass the chapter's CurrentUnlockLevel.
	/// </summary>
	public static bool IsLevelLocked(int chapterId, int levelId)
	{
		ChapterInfo chapter = ChapterInfoData.datas[chapterId];
		if (chapter.IsLocked())
			return true;
		return (levelId - chapter.LevelInfos[0].Id) > chapter.CurrentUnlockLevel;
	}
	
	public static void UnlockNextLevel(int chapterId)
	{
		ChapterInfoData.datas[chapterId].UnlockNextLevel();
	}
	
	public static bool IsExamBuyed(int levelId)
	{
		return PlayerPrefs.GetInt(EXAM_BUYED_TAG + levelId, 0) == 1;
	}
	
	public static void BuyExam(int levelId)
	{
		PlayerPrefs.SetInt(EXAM_BUYED_TAG + levelId, 1);
	}
	
	/// <summary>
	/// Stars of every level.
	/// </summary>
	public static int StarCount
	{
		get
		{
			int count = 0;
			for (int i=0; i<LevelInfoData.datas.Length; ++i)
			{
				count += LevelInfoData.datas[i].UnlockStars;
			}
			return count;
		}
	}
}
