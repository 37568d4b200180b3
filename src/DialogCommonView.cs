/*
 * Holds the common dialog's widgets and handlers. InitDialog or InitAlert stores the text and the
 * caller's callbacks, and Start binds the controller's handlers to the confirm, cancel and close
 * buttons.
 */
using UnityEngine;

	public class DialogCommonView : AbstractView
	{
		private CommonController commonController;
		
		public UITexture mask;
		
		public GameObject panMain;
		
		public UILabel title;
		
		public UILabel content;
		
		public LabelButtonWidget btnConfirm;
	
		public LabelButtonWidget btnCancel;
		
		public ImageButtonWidget btnClose;
		
		public UIEventListener.VoidDelegate delConfirm;
		
		public UIEventListener.VoidDelegate delCancel;	
		
		public UIEventListener.VoidDelegate delClose;
		
		public UIEventListener.VoidDelegate delConfirmAdditional;
		
		public UIEventListener.VoidDelegate delCancelAdditional;	
	
		private bool scaleAble = true;
	
		// Use this for initialization
		
		public void InitDialog(CommonController commonController, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
		{
			this.commonController = commonController;
			
			this.content.text = msg;
			
			this.delConfirmAdditional = delConfirm;
			this.delCancelAdditional = delCancel;
			
			// With Time.timeScale below 1, scaling and fade-out are disabled so closing does not
			// depend on scaled time.
			if(Time.timeScale < 1)
				DisableScale();
		}

		public void InitDialog(CommonController commonController, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
		{
			this.commonController = commonController;
			
			this.content.text = msg;
			this.title.text = title;
			
			this.delConfirmAdditional = delConfirm;
			this.delCancelAdditional = delCancel;
			
			if(Time.timeScale < 1)
				DisableScale();
		}
		
		/// <summary>
		/// Uses the untitled InitDialog, then hides cancel and moves confirm to x = 0, keeping its
		/// y and z, so the single button is centred.
		/// </summary>
		public void InitAlert(CommonController commonController, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
		{
			this.InitDialog(commonController, msg, delConfirm, delCancel);
		
			btnCancel.Hide();
			
			this.title.text = title;
			
			Vector3 pos = btnConfirm.transform.localPosition;
			btnConfirm.transform.localPosition = new Vector3(0, pos.y, pos.z);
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
			btnClose.SetDelegate(delClose);
		}
		
		/// <summary>
		/// The controller removes the dialog after the same 0.2 s as this tween.
		/// </summary>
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
