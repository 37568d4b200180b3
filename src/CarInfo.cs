using UnityEngine;

/// <summary>
/// One of the 16 cars. The unlock state, the upgrade level and the selected paint are kept in
/// PlayerPrefs under the car id; car 0 (the free one) starts unlocked.
/// </summary>
public class CarInfo
{
	/// <summary>
	/// Highest upgrade level; UpgradeInfos holds the levels 0 to MAX_LEVEL, the last being the max.
	/// </summary>
	public const int MAX_LEVEL = 5;

	private const string KEY_UNLOCKED = "CarUnlocked";
	private const string KEY_LEVEL = "CarMaxSpeedLevel";
	private const string KEY_PAINT = "CarPaintIndex";

	private int mId;
	private int mGID;
	private string mCarName;
	private int mClassId;
	private UpgradeInfo[] mUpgradeInfos;
	private PaintInfo[] mPaintArray;

	/// <summary>
	/// Level i has maxSpeed + i * maxSpeedStep and accele + i * acceleStep. The paints are the
	/// PaintInfoData row whose entries carry this car id.
	/// </summary>
	public CarInfo(int id, int gid, string carName, int classId, int maxSpeed, int accele, int maxSpeedStep, int acceleStep)
	{
		mId = id; mGID = gid; mCarName = carName; mClassId = classId;
		mUpgradeInfos = new UpgradeInfo[MAX_LEVEL + 1];
		for (int i = 0; i <= MAX_LEVEL; ++i)
		{
			mUpgradeInfos[i] = new UpgradeInfo(maxSpeed + i * maxSpeedStep, accele + i * acceleStep);
		}
		foreach (PaintInfo[] paints in PaintInfoData.datas)
		{
			if (paints[0].CarId == id)
			{
				mPaintArray = paints;
			}
		}
	}

	public int Id												{ get{ return mId; } }
	public int GID												{ get{ return mGID; } }
	public string CarName										{ get{ return mCarName; } }
	public ClassInfo ClassType									{ get{ return ClassInfoData.datas[mClassId]; } }
	public ShopInfo BuyShopInfo									{ get{ return ShopInfoData.datas[ShopInfoData.GOOD_CAMARO + mId]; } }
	public UpgradeInfo[] UpgradeInfos							{ get{ return mUpgradeInfos; } }
	public PaintInfo[] PaintArray								{ get{ return mPaintArray; } }
	public bool IsLocked										{ get{ return PlayerPrefs.GetInt(KEY_UNLOCKED + mId, mId == 0 ? 1 : 0) == 0; } }
	public int CurrentMaxSpeedLevel								{ get{ return PlayerPrefs.GetInt(KEY_LEVEL + mId, 0); } }
	public int CurrentMaxSpeed									{ get{ return mUpgradeInfos[CurrentMaxSpeedLevel].MaxSpeed; } }
	public int CurrentAccele									{ get{ return mUpgradeInfos[CurrentMaxSpeedLevel].Accele; } }

	/// <summary>
	/// Shop entry of the next upgrade: the class's GOOD_URD_x13 for levels 1-3, GOOD_URD_x45 for
	/// levels 4-5; null when fully upgraded.
	/// </summary>
	public ShopInfo UpgradeShopInfo
	{
		get
		{
			int level = CurrentMaxSpeedLevel;
			if (level >= MAX_LEVEL)
			{
				return null;
			}
			return ShopInfoData.datas[ShopInfoData.GOOD_URD_S13 + mClassId * 2 + (level + 1 >= 4 ? 1 : 0)];
		}
	}

	/// <summary>
	/// Coin price of the next upgrade; 0 when fully upgraded.
	/// </summary>
	public int UpgradeCarCurrency								{ get{ return UpgradeShopInfo == null ? 0 : UpgradeShopInfo.PharseCurrency; } }

	public int GetCurrentSelectedPaintIndex()
	{
		return PlayerPrefs.GetInt(KEY_PAINT + mId, 0);
	}

	public PaintInfo GetCurrentSelectedPaint()
	{
		return mPaintArray[GetCurrentSelectedPaintIndex()];
	}

	public void ChangePaint(int index)
	{
		PlayerPrefs.SetInt(KEY_PAINT + mId, index);
	}

	/// <summary>
	/// Grants the car (purchase path) and recomputes the wealth that counts unlocked cars.
	/// </summary>
	public void Unlock()
	{
		PlayerPrefs.SetInt(KEY_UNLOCKED + mId, 1);
		WealthManager.UpdateWealth();
	}

	/// <summary>
	/// Raises the upgrade level by one, up to MAX_LEVEL.
	/// </summary>
	public void Upgrade()
	{
		int level = CurrentMaxSpeedLevel;
		if (level < MAX_LEVEL)
		{
			PlayerPrefs.SetInt(KEY_LEVEL + mId, level + 1);
		}
	}
}
