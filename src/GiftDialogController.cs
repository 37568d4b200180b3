/*
 * Buys a gift through BuyInfoModel when confirm is pressed. GetGift then plays the obtain sound,
 * marks the gift as got, adds its coins and N2O, shows a toast, notifies the onGiftGot handler and
 * removes the dialog.
 */
using UnityEngine;

public class GiftDialogController : AbstractController {
	
	private GiftDialogView dialogView;
	private UIEventListener.VoidDelegate onGiftGot;
	
	// Use this for initialization
	void Awake ()
	{
		dialogView = this.GetComponent<GiftDialogView>();
		dialogView.btnConfirm.SetDelegate(BuyGiftConfirm);
	}
	
	private void BuyGiftConfirm(GameObject go)
	{
		ShopInfo gift = dialogView.CurrentGiftInfo;

		// GetGift is passed as the callback that grants the gift.
		BuyInfoModel.Buy(gift.BuyInfo, this, GetGift, null, false);
	}
	
	public void GetGift(string msg)
	{
		ShopInfo gift = dialogView.CurrentGiftInfo;
		
		AudioUtil.PlaySoundEffect(dialogView.soundObtain);
		
		gift.IsGot = true;
		
		GameSettings.AddCountCoin(gift.GoodAmountOrId);
		
		GameSettings.AddCountN2O(gift.GoodAmountOrId2);
		
		string hintStr = string.Format(i18n.GetString(gift.HintId), gift.GoodAmountOrId, gift.GoodAmountOrId2);
	
		ToastWidget.Toast(dialogView.GetParentPanel(), hintStr);
		
		if(onGiftGot != null)
		{
			// The handler is called with null rather than a button.
			onGiftGot(null);
		}
			
		Remove();
		
	}
	
	public override void Back(GameObject button)
	{
		Remove();
	}
	
	public void SetOnGiftGotHandler(UIEventListener.VoidDelegate onGot)
	{
		onGiftGot = onGot;
	}
}
