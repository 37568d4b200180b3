using UnityEngine;

/// <summary>
/// The one path of every purchase. A coin price is taken from GameSettings' coins; with too few
/// coins the buy-coin dialog offers the coin pack that covers the shortfall. A real-money price
/// goes through Payment. Once paid, the goods are granted and onSuccess gets the text to toast;
/// an unpaid or cancelled purchase calls onFail(null) (onFail may be null).
/// </summary>
public class BuyInfoModel
{
	// BuyInfo.TypeItem values granted here (the shop's goods types).
	public const int ITEM_COIN = 1;
	public const int ITEM_CAR = 2;
	public const int ITEM_N2O = 3;
	public const int ITEM_TICKET = 7;

	/// <summary>Level id of the first exam, the one GOOD_TKT_RANK1 admits to.</summary>
	public const int FIRST_EXAM_LEVEL = 54;

	/// <summary>
	/// flag: every caller passes false and nothing shows what it would change, so it is unused.
	/// </summary>
	public static void Buy(BuyInfo info, AbstractController parent, Constant.VoidStringDelegate onSuccess, UIEventListener.VoidDelegate onFail, bool flag)
	{
		if (info.TypeCurrency == TypeInfoData.TYPE_COIN)
		{
			int lack = info.Currency - GameSettings.CountCoin;
			if (lack <= 0)
			{
				GameSettings.AddCountCoin(-info.Currency);
				Succeed(info, onSuccess);
				return;
			}
			// Once the pack is paid, the purchase is tried again with the new coins.
			OfferCoins(info.Currency, parent, delegate(string msg) { Buy(info, parent, onSuccess, onFail, flag); }, onFail);
		}
		else
		{
			Payment.Pay(info, delegate(bool paid)
			{
				if (paid)
					Succeed(info, onSuccess);
				else
					Fail(onFail);
			});
		}
	}

	/// <summary>
	/// Too few coins for price: the buy-coin dialog offers the coin pack that covers the
	/// shortfall; onPaid runs once that pack is paid, onFail when it is not or the dialog is
	/// cancelled.
	/// </summary>
	public static void OfferCoins(int price, AbstractController parent, Constant.VoidStringDelegate onPaid, UIEventListener.VoidDelegate onFail)
	{
		ShopInfo suggest = ShopInfoManager.GetSuitedShopInfo(ShopInfoManager.ShopType.SHOP_COIN.ToString(), price - GameSettings.CountCoin);
		ComponentConstant.CreateBuyDialog(null, null, parent, i18n.GetString(600), price, suggest,
			delegate(GameObject go) { Buy(suggest.BuyInfo, parent, onPaid, onFail, false); },
			delegate(GameObject go) { Fail(onFail); });
	}

	private static void Succeed(BuyInfo info, Constant.VoidStringDelegate onSuccess)
	{
		Grant(info);
		onSuccess(string.Format(i18n.GetString(598), GoodsName(info)));
	}

	private static void Fail(UIEventListener.VoidDelegate onFail)
	{
		if (onFail != null)
			onFail(null);
	}

	/// <summary>
	/// Grants coins, N2O, a car or an exam ticket. Chapters, paints and upgrades are granted by the
	/// callers' onSuccess (ChapterInfo.UnlockChapterImmidietly, PaintInfoManager.UnlockAll, the
	/// garage), and gifts by GiftDialogController.GetGift.
	/// </summary>
	private static void Grant(BuyInfo info)
	{
		if (ShopInfoData.datas[info.Id].ShopType == ShopInfoManager.ShopType.SHOP_GIFT.ToString())
			return;
		switch (info.TypeItem)
		{
			case ITEM_COIN:
				GameSettings.AddCountCoin(info.Item);
				break;
			case ITEM_N2O:
				GameSettings.AddCountN2O(info.Item);
				break;
			case ITEM_CAR:
				CarInfoManager.GetCarInfoById(info.Item).Unlock();
				break;
			case ITEM_TICKET:
				if (info.Id >= ShopInfoData.GOOD_TKT_RANK1 && info.Id <= ShopInfoData.GOOD_TKT_RANK9)
					LevelInfoManager.BuyExam(FIRST_EXAM_LEVEL + info.Id - ShopInfoData.GOOD_TKT_RANK1);
				break;
		}
	}

	/// <summary>The name a caller gave the goods (ChapterInfo does), else one made from the entry.</summary>
	private static string GoodsName(BuyInfo info)
	{
		if (info.Name != null)
			return info.Name;
		switch (info.TypeItem)
		{
			case ITEM_COIN:
				return string.Format(i18n.GetString(508), info.Item);
			case ITEM_N2O:
				return string.Format(i18n.GetString(599), info.Item);
			case ITEM_CAR:
				return CarInfoManager.GetCarInfoById(info.Item).CarName;
			default:
				return i18n.GetString(ShopInfoData.datas[info.Id].GoodNameId);
		}
	}
}
