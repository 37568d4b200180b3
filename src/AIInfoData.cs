/// <summary>
/// Three opponents for every level 0-62 (54-62 are the exams): Row(levelId, aiLevel, car ids).
/// The cars follow the level's progress through CarInfoData; the roles go from the weakest
/// (ROLE_14..16) in the first levels to the strongest in the last.
/// </summary>
public class AIInfoData
{
	public static AIInfo[][] datas = new AIInfo[][]
	{
		Row(0, 1, 0, 0, 1), Row(1, 1, 0, 0, 1), Row(2, 1, 0, 1, 2), Row(3, 1, 0, 1, 2), Row(4, 1, 0, 1, 2), Row(5, 1, 0, 1, 2),
		Row(6, 2, 1, 2, 3), Row(7, 2, 1, 2, 3), Row(8, 2, 1, 2, 3), Row(9, 2, 1, 2, 3), Row(10, 2, 2, 3, 4), Row(11, 2, 2, 3, 4),
		Row(12, 3, 2, 3, 4), Row(13, 3, 2, 3, 4), Row(14, 3, 3, 4, 5), Row(15, 3, 3, 4, 5), Row(16, 3, 3, 4, 5), Row(17, 3, 3, 4, 5),
		Row(18, 4, 4, 5, 6), Row(19, 4, 4, 5, 6), Row(20, 4, 4, 5, 6), Row(21, 4, 5, 6, 7), Row(22, 4, 5, 6, 7), Row(23, 4, 5, 6, 7),
		Row(24, 5, 5, 6, 7), Row(25, 5, 6, 7, 8), Row(26, 5, 6, 7, 8), Row(27, 5, 6, 7, 8), Row(28, 5, 6, 7, 8), Row(29, 5, 7, 8, 9),
		Row(30, 6, 7, 8, 9), Row(31, 6, 7, 8, 9), Row(32, 6, 7, 8, 9), Row(33, 6, 8, 9, 10), Row(34, 6, 8, 9, 10), Row(35, 6, 8, 9, 10),
		Row(36, 7, 9, 10, 11), Row(37, 7, 9, 10, 11), Row(38, 7, 9, 10, 11), Row(39, 7, 9, 10, 11), Row(40, 7, 10, 11, 12), Row(41, 7, 10, 11, 12),
		Row(42, 8, 10, 11, 12), Row(43, 8, 10, 11, 12), Row(44, 8, 11, 12, 13), Row(45, 8, 11, 12, 13), Row(46, 8, 11, 12, 13), Row(47, 8, 11, 12, 13),
		Row(48, 9, 12, 13, 14), Row(49, 9, 12, 13, 14), Row(50, 9, 12, 13, 14), Row(51, 9, 12, 13, 14), Row(52, 9, 13, 14, 15), Row(53, 9, 13, 14, 15),
		Row(54, 5, 4, 5, 6), Row(55, 5, 5, 6, 7), Row(56, 6, 6, 7, 8), Row(57, 6, 7, 8, 9), Row(58, 7, 8, 9, 10),
		Row(59, 7, 9, 10, 11), Row(60, 8, 10, 11, 12), Row(61, 8, 11, 12, 13), Row(62, 9, 12, 13, 14),
	};

	/// <summary>
	/// Opponent i of a level gets id levelId * 3 + i, GID 36001 + id, paint (levelId + i) % 7 and
	/// role max(0, 13 - levelId / 5) + i.
	/// </summary>
	private static AIInfo[] Row(int levelId, int aiLevel, params int[] carIds)
	{
		AIInfo[] row = new AIInfo[carIds.Length];
		for (int i = 0; i < carIds.Length; ++i)
		{
			int id = levelId * 3 + i;
			row[i] = new AIInfo(id, 36001 + id, levelId, aiLevel, carIds[i], (levelId + i) % 7, System.Math.Max(0, 13 - levelId / 5) + i);
		}
		return row;
	}
}
