using UnityEngine;

/// <summary>
/// One paint of a car (PaintInfoData: 16 cars x 7). The unlock state is kept in PlayerPrefs under
/// the paint id; paints sold as GOOD_PNT_0 (the free first paint of each car) start unlocked.
/// The colour and picture arguments are for the 3D showroom and are not read by the game code.
/// </summary>
public class PaintInfo
{
	private const string KEY_UNLOCKED = "PaintUnlocked";

	private int mId;
	private int mGID;
	private int mCarId;
	private int mNameStringId;
	private int mShopInfoId;

	public PaintInfo(int id, int gid, int carId, int nameStringId, byte r1, byte g1, byte b1, byte r2, byte g2, byte b2, byte r3, byte g3, byte b3, string pic, byte v1, byte v2, byte v3, byte v4, byte v5, byte v6, string pic2, int shopInfoId)
	{
		mId = id; mGID = gid; mCarId = carId; mNameStringId = nameStringId; mShopInfoId = shopInfoId;
	}

	public int Id												{ get{ return mId; } }
	public int GID												{ get{ return mGID; } }
	public int CarId											{ get{ return mCarId; } }
	public string Name											{ get{ return i18n.GetString(mNameStringId); } }
	/// <summary>
	/// Index of the paint's entry in ShopInfoData (GOOD_PNT_0..GOOD_PNT_4).
	/// </summary>
	public int ShopInfoId										{ get{ return mShopInfoId; } }
	public ShopInfo ShopInfo									{ get{ return ShopInfoData.datas[mShopInfoId]; } }
	public bool IsLocked										{ get{ return PlayerPrefs.GetInt(KEY_UNLOCKED + mId, mShopInfoId == ShopInfoData.GOOD_PNT_0 ? 1 : 0) == 0; } }

	/// <summary>
	/// Grants the paint (purchase path) and recomputes the wealth that counts unlocked paints.
	/// </summary>
	public void Unlock()
	{
		PlayerPrefs.SetInt(KEY_UNLOCKED + mId, 1);
		WealthManager.UpdateWealth();
	}
}
