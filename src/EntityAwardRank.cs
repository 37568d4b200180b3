using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// One prize match as the server sends it. state: 0 not started, 1 running, 2 ended (awaiting
/// results), 3 awarded. costType 0 = free entry, else costValue coins. The player's best run per
/// match and the award-claimed flag are kept in PlayerPrefs, keyed by matchId.
/// </summary>
public class EntityAwardRank
{
	public enum InterfaceEnum { writeAwardInfo = 0 }

	private const string DATE_FORMAT = "yyyy-MM-dd HH:mm:ss";
	private const string KEY_RECODE = "AwardRankRecode";
	private const string KEY_CAR = "AwardRankCarGid";
	private const string KEY_N2O = "AwardRankN2oCount";
	private const string KEY_CRASH = "AwardRankCrashCount";

	public string name;
	public int? matchId;
	public int? state;
	public int? costType;
	public int? costValue;
	// TrackInfoData id
	public int? trackId;
	public int? trackLap;
	// 0 normal direction, 1 reverse
	public int? trackDir;
	// required rank (ArchiveInfo id); 10 or more = none
	public int? skillPoint;
	// LimitInfoData id and its car id or class id
	public int? limitType;
	public int? limitId;
	// "yyyy-MM-dd HH:mm:ss"
	public string beginTime;
	public string endTime;
	public List<EntityAwardRankResult> awardList;

	public bool isMatchFree()
	{
		return costType == 0;
	}

	/// <summary>The player's own result carries an award.</summary>
	public bool isUserHasAward()
	{
		if (awardList != null)
		{
			foreach (EntityAwardRankResult result in awardList)
			{
				if (result.isUser == true)
				{
					return !string.IsNullOrEmpty(result.award);
				}
			}
		}
		return false;
	}

	public bool GetPrefabValue(InterfaceEnum key)
	{
		return PlayerPrefs.GetInt(key.ToString() + matchId, 0) == 1;
	}

	public void SetPrefabValue(InterfaceEnum key, bool value)
	{
		PlayerPrefs.SetInt(key.ToString() + matchId, value ? 1 : 0);
	}

	public int GetEntityAwardRankResultNum()
	{
		return awardList == null ? 0 : awardList.Count;
	}

	public EntityAwardRankResult GetEntityAwardRankResult(int index)
	{
		return awardList[index];
	}

	public DateTime GetMatchBegin()
	{
		return DateTime.ParseExact(beginTime, DATE_FORMAT, CultureInfo.InvariantCulture);
	}

	public DateTime GetMatchEnd()
	{
		return DateTime.ParseExact(endTime, DATE_FORMAT, CultureInfo.InvariantCulture);
	}

	public string GetRoadName()
	{
		return TrackInfoData.datas[trackId.Value].TrackName;
	}

	public string GetRoadImageName()
	{
		return TrackInfoData.datas[trackId.Value].TrackPic;
	}

	public int GetLimitTypeId()
	{
		return limitType.Value;
	}

	public int GetLimitClassId()
	{
		return limitId.Value;
	}

	public void RefershAwardList(List<EntityAwardRankResult> awardList)
	{
		this.awardList = awardList;
	}

	/// <summary>The player's best time in this match, in seconds (0 = none).</summary>
	public static float GetUserRecode(int matchId)
	{
		return PlayerPrefs.GetFloat(KEY_RECODE + matchId, 0);
	}

	public static void SetUserRecode(int matchId, float time)
	{
		PlayerPrefs.SetFloat(KEY_RECODE + matchId, time);
	}

	public static int GetUserCarGid(int matchId)
	{
		return PlayerPrefs.GetInt(KEY_CAR + matchId, 0);
	}

	public static void SetUserCarGid(int matchId, int carGid)
	{
		PlayerPrefs.SetInt(KEY_CAR + matchId, carGid);
	}

	public static int GetUserN2oCount(int matchId)
	{
		return PlayerPrefs.GetInt(KEY_N2O + matchId, 0);
	}

	public static void SetUserN2oCount(int matchId, int count)
	{
		PlayerPrefs.SetInt(KEY_N2O + matchId, count);
	}

	public static int GetUserCrashCount(int matchId)
	{
		return PlayerPrefs.GetInt(KEY_CRASH + matchId, 0);
	}

	public static void SetUserCrashCount(int matchId, int count)
	{
		PlayerPrefs.SetInt(KEY_CRASH + matchId, count);
	}
}
