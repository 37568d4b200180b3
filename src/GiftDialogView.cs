using UnityEngine;

/// <summary>
/// View of the gift dialog (Prefab/Component/DialogGift): the gift's name, contents and price.
/// Close and the mask call the caller's delClose; GiftDialogController binds btnConfirm.
/// </summary>
public class GiftDialogView : AbstractView
{
	public UITexture mask;
	
	public UILabel title;
	
	public UILabel labelName;
	
	public UILabel labelHint;
	
	public UILabel labelPrice;
	
	public LabelButtonWidget btnConfirm;
	
	public ImageButtonWidget btnClose;
	
	public AudioClip soundObtain;
	
	private ShopInfo giftInfo;
	
	private GameObject parentPanel;
	
	public void InitDialog(int shopInfoId, UIEventListener.VoidDelegate delClose, GameObject parentPanel)
	{
		giftInfo = ShopInfoData.datas[shopInfoId];
		this.parentPanel = parentPanel;
		
		title.text = i18n.GetString(giftInfo.HeaderId);
		labelName.text = i18n.GetString(giftInfo.GoodNameId);
		labelHint.text = string.Format(i18n.GetString(607), giftInfo.GoodAmountOrId, giftInfo.GoodAmountOrId2);
		
		// Real-money prices are in cents; a sale also shows the factor and the original price.
		string price;
		if(giftInfo.PharseType.Id == TypeInfoData.TYPE_RMB)
			price = string.Format(i18n.GetString(481), giftInfo.PharseCurrency / 100);
		else
			price = string.Format(i18n.GetString(508), giftInfo.PharseCurrency);
		if(giftInfo.Discount != null)
			price = price + string.Format(i18n.GetString(511), giftInfo.Discount, giftInfo.PharseCurrency / (10f * giftInfo.Discount));
		labelPrice.text = price;
		
		btnConfirm.SetLabel(3);
		btnClose.SetDelegate(delClose);
		UIEventListener.Get(mask.gameObject).onClick = delClose;
	}
	
	public ShopInfo CurrentGiftInfo
	{
		get{ return giftInfo; }
	}
	
	/// <summary>The panel the dialog was opened over; the gift's toast is shown there.</summary>
	public GameObject GetParentPanel()
	{
		return parentPanel;
	}
}
