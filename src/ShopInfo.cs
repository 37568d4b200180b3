using UnityEngine;

/// <summary>
/// One shop catalogue entry. Price: PharseType (0 RMB, 1 coins) and PharseCurrency (RMB cents or
/// coins). Goods: type 1 coin, 2 car, 3 N2O, 4 paint, 5 upgrade, 6 chapter, 7 ticket, with an
/// amount or id; gifts carry a second goods type and amount.
/// </summary>
public class ShopInfo
{
	private const string IS_GOT_TAG = "ShopInfoIsGot";

	private int mId;
	private int mGID;
	private int mGoodNameId;
	private string mShopType;
	private TypeInfo mPharseType;
	private int mPharseCurrency;
	private float? mDiscount;
	private int mGoodType;
	private int mGoodAmountOrId;
	private int? mGoodType2;
	private int mGoodAmountOrId2;
	private int mHintId;
	private int mImgId;
	private int mHeaderId;
	private BuyInfo mBuyInfo;

	public ShopInfo(int index, int id, int key, string contry, string item, int type, int price, int getCost, float? timeSale, int timeSaleType, int month,
	                int? payCoinA, int? payCoinB, int? payCoinC, int? payTicket, int voiceKey, int? n2o, int imgKey, int header)
	{
		mId = index;
		mGID = id;
		mGoodNameId = key;
		mShopType = contry;
		mPharseType = TypeInfoData.datas[price];
		mPharseCurrency = getCost;
		mDiscount = timeSale;
		mGoodType = timeSaleType;
		mGoodAmountOrId = month;
		mGoodType2 = payCoinA;
		mGoodAmountOrId2 = payCoinB != null ? payCoinB.Value : 0;
		mHintId = voiceKey;
		mImgId = imgKey;
		mHeaderId = header;
		// The name is left null: the string table may not be ready while the shop tables are built,
		// so readers fill Name/Desc (ChapterInfo does).
		mBuyInfo = new BuyInfo(index, id, null, price, getCost, timeSaleType, month, null, voiceKey);
	}

	public int Id						{ get{ return mId; } }
	public int GID						{ get{ return mGID; } }
	public int GoodNameId				{ get{ return mGoodNameId; } }
	public string ShopType				{ get{ return mShopType; } }
	public TypeInfo PharseType			{ get{ return mPharseType; } }
	public int PharseCurrency			{ get{ return mPharseCurrency; } }
	/// <summary>Sale factor in tenths (8.0 = 80 % of the original price), null when not on sale.</summary>
	public float? Discount				{ get{ return mDiscount; } }
	public int GoodType					{ get{ return mGoodType; } }
	public int GoodAmountOrId			{ get{ return mGoodAmountOrId; } }
	/// <summary>Goods type of the second goods (gifts: 3 = N2O), null when there is none.</summary>
	public int? GoodType2				{ get{ return mGoodType2; } }
	public int GoodAmountOrId2			{ get{ return mGoodAmountOrId2; } }
	public int HintId					{ get{ return mHintId; } }
	public int ImgId					{ get{ return mImgId; } }
	public int HeaderId					{ get{ return mHeaderId; } }
	public BuyInfo BuyInfo				{ get{ return mBuyInfo; } }

	/// <summary>
	/// Whether this goods (a gift) was already taken; saved per GID, so it holds whatever pay
	/// channel's table is active.
	/// </summary>
	public bool IsGot
	{
		get { return PlayerPrefs.GetInt(IS_GOT_TAG + mGID, 0) == 1; }
		set { PlayerPrefs.SetInt(IS_GOT_TAG + mGID, value ? 1 : 0); }
	}
}
