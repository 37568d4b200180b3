using UnityEngine;

/// <summary>
/// One N2O pack on the N2O pause screen: a click buys it, and once bought the race resumes.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class ItemNewStoreGoodsWidget : AbstractWidget
{
	public UILabel labelName;
	public UILabel labelPrice;

	private AbstractController mParent;
	private ShopInfo mShopInfo;
	private UIEventListener.VoidDelegate delResume;

	public void Init(AbstractController parent, ShopInfo shopInfo, int index, UIEventListener.VoidDelegate delResume)
	{
		mParent = parent;
		mShopInfo = shopInfo;
		this.delResume = delResume;

		labelName.text = i18n.GetString(shopInfo.GoodNameId) + " x" + shopInfo.GoodAmountOrId;
		// RMB prices are in cents; a sale adds its factor and the price before it.
		if (shopInfo.PharseType.Id == TypeInfoData.TYPE_RMB)
		{
			labelPrice.text = string.Format(i18n.GetString(481), shopInfo.PharseCurrency / 100f);
			if (shopInfo.Discount != null)
			{
				labelPrice.text += string.Format(i18n.GetString(511), shopInfo.Discount, shopInfo.PharseCurrency / (10f * shopInfo.Discount));
			}
		}
		else
		{
			labelPrice.text = string.Format(i18n.GetString(70), shopInfo.PharseCurrency);
		}
		UIEventListener.Get(gameObject).onClick = Buy;
	}

	void Buy(GameObject button)
	{
		BuyInfoModel.Buy(mShopInfo.BuyInfo, mParent, Bought, null, false);
	}

	// BuyInfoModel has granted the N2O.
	void Bought(string msg)
	{
		ToastWidget.Toast(msg);
		delResume(null);
	}
}
