/*
 * Defines the ten achievement ranks in ascending order of required skill points, from 0 up to
 * 200000. Each RANK constant equals its entry's array index, so datas[RANK_n] is that rank and the
 * managers can scan the array backwards by index.
 */
using UnityEngine;

public class ArchiveInfoData
{
	public const int RANK_1 = 0;
	public const int RANK_2 = 1;
	public const int RANK_3 = 2;
	public const int RANK_4 = 3;
	public const int RANK_5 = 4;
	public const int RANK_6 = 5;
	public const int RANK_7 = 6;
	public const int RANK_8 = 7;
	public const int RANK_9 = 8;
	public const int RANK_10 = 9;
	/// <summary>
	/// Count of ranks, one past RANK_10.
	/// </summary>
	public const int _ID_MAX = 10;
	
	public static readonly ArchiveInfo[] datas =
	{
		new ArchiveInfo(RANK_1, 50001, 513, "medal_01",      0, 30),
		new ArchiveInfo(RANK_2, 50002, 514, "medal_02",   1000, 35),
		new ArchiveInfo(RANK_3, 50003, 515, "medal_03",   4000, 40),
		new ArchiveInfo(RANK_4, 50004, 516, "medal_04",   8000, 45),
		new ArchiveInfo(RANK_5, 50005, 517, "medal_05",  15000, 50),
		new ArchiveInfo(RANK_6, 50006, 518, "medal_06",  25000, 55),
		new ArchiveInfo(RANK_7, 50007, 519, "medal_07",  40000, 60),
		new ArchiveInfo(RANK_8, 50008, 520, "medal_08",  60000, 65),
		new ArchiveInfo(RANK_9, 50009, 521, "medal_09", 100000, 70),
		new ArchiveInfo(RANK_10, 50010, 522, "medal_10", 200000, 75),
	};
}
