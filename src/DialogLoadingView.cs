/*
 * Shows the loading message and spins the loading icon.
 */
using UnityEngine;

public class DialogLoadingView : AbstractView
	{
		private CommonController commonController;
		
		public GameObject panMain;
		
		public UILabel content;
		
		public UISprite iconLoading;
	
		private bool scaleAble = true;
	
		// Use this for initialization
		
		public void Init(CommonController commonController, string msg)
		{
			this.commonController = commonController;
			
			this.content.text = msg;
			
			// Below normal time scale, scaling is turned off, as in the other dialogs.
			if(Time.timeScale < 1)
				DisableScale();
		}
		
		void Start()
		{
			
		}
		
		public void DisableScale()
		{
			this.panMain.GetComponent<SwitchScaleWidget>().scaleAble = false;
			this.scaleAble = false;
		}
		
		/// <summary>
		/// Turns the icon by -1 degree about z each physics step. FixedUpdate is not called while
		/// Time.timeScale is 0, so the spinner then stops.
		/// </summary>
		void FixedUpdate () 
		{
			iconLoading.gameObject.transform.Rotate(0, 0, -1);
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
