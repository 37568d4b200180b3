/*
 * Computes the player's total wealth, stores it and maps it to one of ten wealth levels.
 * UpdateWealth prices the coin and N2O counts with goods 0 and 3 from WealthInfoData and adds the
 * wealth of unlocked cars and paints. It writes the total through Wealth, which caches it in a
 * static field and saves it to PlayerPrefs. GetWealthLevelByWealth picks the highest
 * WealthLevelData entry whose wealthBegin the amount reaches, and the other level lookups build on
 * it.
 */
using UnityEngine;


public class WealthInfo
{
	public int goodID;
	public int GID;
	public int wealth;
	
	public WealthInfo(int goodID, int GID, int wealth)
	{
		this.goodID = goodID;
		this.GID = GID;
		this.wealth = wealth;
	}
}

public class WealthInfoData
{
	public static readonly WealthInfo[] datas = 
	{		
		new WealthInfo(0, 40001, 1),
		new WealthInfo(3, 40004, 2000),
		new WealthInfo(6, 40007, 0),
		new WealthInfo(7, 40008, 30000),
		new WealthInfo(8, 40009, 100000),
		new WealthInfo(9, 40010, 200000),
		new WealthInfo(10, 40012, 250000),
		new WealthInfo(11, 40011, 280000),
		new WealthInfo(12, 40013, 300000),
		new WealthInfo(13, 40017, 350000),
		new WealthInfo(14, 40014, 400000),
		new WealthInfo(15, 40015, 450000),
		new WealthInfo(16, 40016, 480000),
		new WealthInfo(17, 40018, 500000),
		new WealthInfo(18, 40019, 600000),
		new WealthInfo(19, 40020, 700000),
		new WealthInfo(20, 40021, 800000),
		new WealthInfo(21, 40022, 1000000),
		new WealthInfo(47, 40048, 0),
		new WealthInfo(48, 40049, 20000),
		new WealthInfo(49, 40050, 30000),
		new WealthInfo(50, 40051, 100000),
		new WealthInfo(51, 40052, 200000),
		new WealthInfo(52, 40053, 500000)
	};
}

public class WealthLevel
{
	public int id;
	public int GID;
	public int name;
	public int wealthBegin;
	public float multiples;
	
	public WealthLevel(int id, int GID, int name, int wealthBegin, float multiples)
	{
		this.id = id;
		this.GID = GID;
		this.name = name;
		this.wealthBegin = wealthBegin;
		this.multiples = multiples;
	}
	
	public string GetWealthName() 
	{
		return i18n.GetString(name);
	}
}

public class WealthLevelData
{
	public const int FORTUNE_1 = 0;
	public const int FORTUNE_2 = 1;
	public const int FORTUNE_3 = 2;
	public const int FORTUNE_4 = 3;
	public const int FORTUNE_5 = 4;
	public const int FORTUNE_6 = 5;
	public const int FORTUNE_7 = 6;
	public const int FORTUNE_8 = 7;
	public const int FORTUNE_9 = 8;
	public const int FORTUNE_10 = 9;
	public const int _ID_MAX = 10;

    public static readonly WealthLevel[] datas = 
    {
	    new WealthLevel(FORTUNE_1, 51001, 546, 0, 1.0f),
	    new WealthLevel(FORTUNE_2, 51002, 547, 30000, 1.5f),
	    new WealthLevel(FORTUNE_3, 51003, 548, 100000, 2.0f),
	    new WealthLevel(FORTUNE_4, 51004, 549, 300000, 2.5f),
	    new WealthLevel(FORTUNE_5, 51005, 550, 500000, 3.0f),
	    new WealthLevel(FORTUNE_6, 51006, 551, 1000000, 3.5f),
	    new WealthLevel(FORTUNE_7, 51007, 552, 1500000, 4.0f),
	    new WealthLevel(FORTUNE_8, 51008, 553, 3000000, 4.5f),
	    new WealthLevel(FORTUNE_9, 51009, 554, 5000000, 5.0f),
	    new WealthLevel(FORTUNE_10, 51010, 555, 7000000, 7.0f)
   	};
}

public class WealthManager
{
	private const string KEY_WEALTH = "key_total_wealth";		
	/// <summary>
	/// Null until the first read or write. After that, every read comes from this cache, so a
	/// change made straight to PlayerPrefs is not seen.
	/// </summary>
	private static int? wealth;
	
	public static int Wealth 
	{
		get
    	{
			if (wealth == null) 
			{
				wealth = PlayerPrefs.GetInt(KEY_WEALTH, 0);
			}
			return (int)wealth;
		}
		set
		{
			wealth = value;
			PlayerPrefs.SetInt(KEY_WEALTH, (int)wealth);
		}
	}

	public static int GetWealthLevel()
	{
		return GetWealthLevelByWealth(Wealth);
	}

	public static int GetWealthLevelByWealth(int wealth)
	{
		// Scans from the highest threshold down and returns the first one reached. For 120000 the
		// scan fails at 7000000 through 300000 and stops at 100000, giving 2. Ids equal table
		// positions and datas[0] starts at 0, so any non-negative amount finds a level; only
		// negative amounts reach the final return 0.
		for (int i = WealthLevelData._ID_MAX - 1; i >= 0; i--)
		{
			if (wealth >= WealthLevelData.datas[i].wealthBegin) 
				return WealthLevelData.datas[i].id;
		}
		return 0;
	}
	
	public static WealthLevel GetWealthLevel(int wealth)
	{
		return WealthLevelData.datas[GetWealthLevelByWealth(wealth)];
	}	
	
	public static WealthLevel GetCurrentWealth()
	{
		int wealthLevel = GetWealthLevel();
		if(wealthLevel >= 0 && wealthLevel < WealthLevelData._ID_MAX)
		{
		 	return WealthLevelData.datas[wealthLevel];
		} 
		else
		{
			return WealthLevelData.datas[0];
		}
	}
	
	public static int GetGoodWealthByGoodID(int goodID)
	{
		// Scans from the end, so a duplicate key would resolve to its last entry, and an unknown
		// id returns 0, the same as a good priced 0. GID is not goodID plus a fixed offset (goodID
		// 10 maps to 40012, 11 to 40011), so one key cannot be turned into the other by
		// arithmetic.
		for (int i = WealthInfoData.datas.Length - 1; i >= 0; i--)
		{
			if (WealthInfoData.datas[i].goodID == goodID)
				return WealthInfoData.datas[i].wealth;
		}
		return 0;
	}
	
	public static int GetGoodWealthByGID(int GID)
	{
		for (int i = WealthInfoData.datas.Length - 1; i >= 0; i--)
		{
			if (WealthInfoData.datas[i].GID == GID)
				return WealthInfoData.datas[i].wealth;
		}
		return 0;
	}

	public static void UpdateWealth()
	{
		// The table prices goods 0 and 3 at 1 and 2000, and these weight the coin and N2O counts.
		// For example, 500 coins and 3 N2O give 500 + 6000 = 6500 before cars and paints are
		// added.
		int newWealth = GameSettings.CountCoin * GetGoodWealthByGoodID(0);
		newWealth += GameSettings.CountN2O * GetGoodWealthByGoodID(3);
		newWealth += CarInfoManager.GetUnlockCarsWealth();
		newWealth += PaintInfoManager.GetUnlockedPaintsWealth();
		// Goes through the setter, so the cache and PlayerPrefs are updated together.
		Wealth = newWealth;
	}
}
