/*
 * Returns the AI group for a level: null for ids outside 0 to 62 or when nothing matches,
 * otherwise the first group whose first entry has that LevelId.
 */
using UnityEngine;

public class AIInfoManager
{
    public static AIInfo[] GetAIInfosByLevelId(int levelId)
    {
        if (levelId < 0 || levelId >= 63)
        {
            return null;
        }

        for (int i = 0; i < AIInfoData.datas.Length; i++)
        {
            if (AIInfoData.datas[i][0].LevelId == levelId)
            {
                return AIInfoData.datas[i];
            }
        }

        return null;
    }
}
