/*
 * Fills the buy-with-coin dialog with the player's coins, the shortfall for a product and a
 * suggested shop item, and keeps the handlers its buttons call.
 */
using UnityEngine;

public class DialogBuyWithCoinView : AbstractView
	{
		private CommonController commonController;
		
		public UITexture mask;
		
		public GameObject panMain;
		
		public UILabel title;
		
		public UILabel titleCurrentCoin;
		public UILabel labelCurrentCoin;
		
		public UILabel titleLackCoin;
		public UILabel labelLackCoin;
		
		public UILabel titleSuggestCoin;
		public UILabel labelSuggestCoin;
		
		public LabelButtonWidget btnConfirm;
	
		public LabelButtonWidget btnCancel;
		
		/// <summary>
		/// Set by the controller's Awake and bound to the buttons in Start, which runs after the
		/// factory's InitDialog.
		/// </summary>
		public UIEventListener.VoidDelegate delConfirm;
		
		public UIEventListener.VoidDelegate delCancel;	
		
		/// <summary>
		/// The caller's callbacks from InitDialog; the controller runs them before closing.
		/// </summary>
		public UIEventListener.VoidDelegate delConfirmAdditional;
		
		public UIEventListener.VoidDelegate delCancelAdditional;	
	
		private bool scaleAble = true;
	
		// Use this for initialization
		
		public void InitDialog(CommonController commonController, string title, int productCoins, ShopInfo suggest, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel, int confirmStr)
		{
			this.commonController = commonController;
			
			this.delConfirmAdditional = delConfirm;
			this.delCancelAdditional = delCancel;
			
			this.title.text = title;
			
			
			btnCancel.SetLabel(505);
			btnConfirm.SetLabel(confirmStr);
			
			
			
			titleCurrentCoin.text = i18n.GetString(502);
			titleLackCoin.text = i18n.GetString(503);
			titleSuggestCoin.text = i18n.GetString(504);
			
			labelCurrentCoin.text = string.Format(i18n.GetString(508), GameSettings.CountCoin);
			
			// The shortfall is price minus current coins, so a 500-coin product with 120 coins
			// held shows 380.
			labelLackCoin.text = string.Format(i18n.GetString(509), productCoins, productCoins - GameSettings.CountCoin);
			
			string suggestStr = string.Format(i18n.GetString(510), suggest.PharseCurrency / 100, suggest.GoodAmountOrId);
			// When a discount is set, a second part is appended using PharseCurrency / (10 *
			// Discount). For example, 600 with a discount of 8 gives 7.5.
			if(suggest.Discount != null)
			{
				suggestStr = suggestStr + string.Format(i18n.GetString(511), suggest.Discount, suggest.PharseCurrency / (10f * suggest.Discount));
			}
			
			labelSuggestCoin.text = suggestStr;
			
			
			// While time is slowed or paused, the scale and fade-out are turned off. The
			// controller then removes the dialog at once instead of waiting on an Invoke that runs
			// on scaled time.
			if(Time.timeScale < 1)
				DisableScale();
		}
		
		public void DisableScale()
		{
			this.panMain.GetComponent<SwitchScaleWidget>().scaleAble = false;
			this.scaleAble = false;
		}
		
		void Start()
		{
			btnConfirm.SetDelegate(delConfirm);
			btnCancel.SetDelegate(delCancel);	
		}
		
		public void MoveOut() {
				panMain.GetComponent<SwitchScaleWidget>().Out();

				TweenAlpha tweenAlpha = this.gameObject.AddComponent<TweenAlpha>();
				tweenAlpha.from = 1;
				tweenAlpha.to = 0;
				tweenAlpha.duration = 0.2f;
				tweenAlpha.method = UITweener.Method.EaseOut;
			}
		
		public CommonController CommonController
		{
			get
			{
				return this.commonController;
			}
		}
		
		public bool ScaleAble
		{
			get
			{
				return this.scaleAble;
			}
		}
	}
