using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Car queries and the current car, whose id is kept in PlayerPrefs (default 0).
/// </summary>
public class CarInfoManager
{
	private const string KEY_CURRENT_CAR = "CurrentCarId";

	/// <summary>
	/// Car fitting the current prize match's limit (types as in LimitInfoData): for car limits the
	/// limit id is the car id; for class limits the current car if it fits, else the first unlocked
	/// car of that class (else its first car); with no limit the current car.
	/// </summary>
	public static int AwardRankFitCarIndex
	{
		get
		{
			EntityAwardRank entity = AwardRankManager.CurrentEntity;
			int limitType = entity.GetLimitTypeId();
			int limitId = entity.GetLimitClassId();
			CarInfo current = GetCurrentCarInfo();
			switch (limitType)
			{
			case LimitInfoData.LMT_RMD_CAR:
			case LimitInfoData.LMT_CAR:
			case LimitInfoData.LMT_CAR_ONLY:
				return limitId;

			case LimitInfoData.LMT_RMD_LVL:
			case LimitInfoData.LMT_LVL:
			case LimitInfoData.LMT_LVL_ONLY:
				// LMT_LVL only forbids a better class (a lower class id), as CarView.CheckLimit does.
				bool fits = limitType == LimitInfoData.LMT_LVL ? current.ClassType.Id >= limitId : current.ClassType.Id == limitId;
				return fits ? current.Id : GetFirstCarOfClass(limitId).Id;
			}
			return current.Id;
		}
	}

	public static CarInfo GetCurrentCarInfo()
	{
		return CarInfoData.datas[PlayerPrefs.GetInt(KEY_CURRENT_CAR, 0)];
	}

	public static CarInfo GetCarInfoById(int id)
	{
		return CarInfoData.datas[id];
	}

	public static CarInfo GetCarInfoByGID(int gid)
	{
		foreach (CarInfo info in CarInfoData.datas)
		{
			if (info.GID == gid)
			{
				return info;
			}
		}
		return null;
	}

	public static void ChangeCarById(int id)
	{
		PlayerPrefs.SetInt(KEY_CURRENT_CAR, id);
	}

	/// <summary>
	/// Takes the reversed class index (ClassInfoData._ID_MAX - 1 - classId, as CarView passes it).
	/// </summary>
	public static void ChangeCarByClassId(int reversedClassIndex)
	{
		ChangeCarById(GetFirstCarOfClass(ClassInfoData._ID_MAX - 1 - reversedClassIndex).Id);
	}

	/// <summary>
	/// Cars of one class, in id order (worst first).
	/// </summary>
	public static List<CarInfo> GetCurrentCarClassListInfo(int classId)
	{
		List<CarInfo> list = new List<CarInfo>();
		foreach (CarInfo info in CarInfoData.datas)
		{
			if (info.ClassType.Id == classId)
			{
				list.Add(info);
			}
		}
		return list;
	}

	/// <summary>
	/// Ids of the unlocked cars, or null when none is unlocked.
	/// </summary>
	public static int[] GetUnlockCars()
	{
		List<int> ids = new List<int>();
		foreach (CarInfo info in CarInfoData.datas)
		{
			if (!info.IsLocked)
			{
				ids.Add(info.Id);
			}
		}
		return ids.Count == 0 ? null : ids.ToArray();
	}

	/// <summary>
	/// Sum of the WealthInfoData values of the unlocked cars' shop entries.
	/// </summary>
	public static int GetUnlockCarsWealth()
	{
		int wealth = 0;
		foreach (CarInfo info in CarInfoData.datas)
		{
			if (!info.IsLocked)
			{
				wealth += WealthManager.GetGoodWealthByGoodID(ShopInfoData.GOOD_CAMARO + info.Id);
			}
		}
		return wealth;
	}

	/// <summary>
	/// First unlocked car of a class, else the first car of it.
	/// </summary>
	private static CarInfo GetFirstCarOfClass(int classId)
	{
		List<CarInfo> list = GetCurrentCarClassListInfo(classId);
		foreach (CarInfo info in list)
		{
			if (!info.IsLocked)
			{
				return info;
			}
		}
		return list[0];
	}
}
