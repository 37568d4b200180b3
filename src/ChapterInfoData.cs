/*
 * Lists the ten chapters by index: nine normal chapters, each tied to the rank of the same number,
 * and the exam chapter at CPT_EXAM with chapter type 1, linked to RANK_1. Each ChapterInfo reads
 * its saved lock state from PlayerPrefs when this static array is first built.
 */
using UnityEngine;

public class ChapterInfoData
{
	public const int CPT_TYPE_NORMAL = 0;
	public const int CPT_TYPE_EXAM = 1;
	
	public const int CPT_1 = 0;
	public const int CPT_2 = 1;
	public const int CPT_3 = 2;
	public const int CPT_4 = 3;
	public const int CPT_5 = 4;
	public const int CPT_6 = 5;
	public const int CPT_7 = 6;
	public const int CPT_8 = 7;
	public const int CPT_9 = 8;
	/// <summary>
	/// Of the rank-based unlock loops, only ObtainByExam on RANK_10 reaches this index.
	/// </summary>
	public const int CPT_EXAM = 9;
	public const int _ID_MAX = 10;
	
	public static readonly ChapterInfo[] datas =
	{
		new ChapterInfo(CPT_1, 10001, 335, 345, 0,  53, ArchiveInfoData.RANK_1),
		new ChapterInfo(CPT_2, 10002, 336, 346, 0,  54, ArchiveInfoData.RANK_2),
		new ChapterInfo(CPT_3, 10003, 337, 347, 0,  55, ArchiveInfoData.RANK_3),
		new ChapterInfo(CPT_4, 10004, 338, 348, 0,  56, ArchiveInfoData.RANK_4),
		new ChapterInfo(CPT_5, 10005, 339, 349, 0,  57, ArchiveInfoData.RANK_5),
		new ChapterInfo(CPT_6, 10006, 340, 350, 0,  58, ArchiveInfoData.RANK_6),
		new ChapterInfo(CPT_7, 10007, 341, 351, 0,  59, ArchiveInfoData.RANK_7),
		new ChapterInfo(CPT_8, 10008, 342, 352, 0,  60, ArchiveInfoData.RANK_8),
		new ChapterInfo(CPT_9, 10009, 343, 353, 0,  61, ArchiveInfoData.RANK_9),
		new ChapterInfo(CPT_EXAM, 10010, 344, 354, 1,  62, ArchiveInfoData.RANK_1),
	};
}
