/*
 * Shows the player's current rank badge and wealth level with progress toward the next tier, plus
 * a three-badge strip that pages through the rank table. InitDialog must run first. It binds
 * close, fills the large badge and the detail labels through UpdateDisplay, and sets indexArchive.
 * The strip buttons pass indexArchive plus their slot to UpdateDisplay, and next/previous move
 * indexArchive and redraw the strip through UpdateArchiveDisplay.
 */
using UnityEngine;

public class ArchiveDialogView : AbstractView
	{
		
		private CommonController commonController;
		
		public UITexture mask;
		
		public GameObject panMain;
		
		public GameObject containerArchivement;
	
		public ImageButtonWidget btnCloseArchivement;
	
		public UISprite imgArchivement;
		
		public UISprite imgBargeForeground;
		
		public UISprite imgBarge;
		
		public UILabel labelArchivement;
	
		public UILabel labelArchivementHint;
		
		public UILabel labelScore;
		
		public UILabel labelScoreHint;
	
		public UILabel labelHint;
		
		public UILabel labelWealth;
		
		public UILabel labelWealthScore;
		
		public UILabel labelWealthScoreValue;
		
		public UILabel labelWealthHint;
		
		
		
		public UILabel[] labelSkillPoint;
		
		public UILabel[] labelArchiveName;
		
		public UISprite[] imgLargeBargeBackground;
		
		public UISprite[] imgLargeBargeForeground;
		
		public ImageButtonWidget btnNext;
		
		public ImageButtonWidget btnPrevious;
		
		public ImageButtonWidget btnIconLeft;
		
		public ImageButtonWidget btnIconMiddle;
		
		public ImageButtonWidget btnIconRight;
		
		private UIEventListener.VoidDelegate delClose;		
		
		/// <summary>
		/// Table index of the strip's left slot. The strip shows entries indexArchive to
		/// indexArchive + 2, so this stays between 0 and 7.
		/// </summary>
		private int indexArchive;
		
		private bool scaleAble = true;
	
		// Use this for initialization
		
		public void InitDialog(UIEventListener.VoidDelegate delClose)
		{
			// The close button and a click on the mask both call the caller's delClose.
			btnCloseArchivement.SetDelegate(delClose);
			UIEventListener.Get(mask.gameObject).onClick = delClose;	
			
			//容器栏中的最大图
			imgBarge.spriteName = ArchiveInfoManager.GetCurrentArchivement().IconLarge;
			imgBargeForeground.spriteName = ArchiveInfoManager.GetCurrentArchivement().IconForeground;
			
			// Runs before the current wealth is read for the first display.
			WealthManager.UpdateWealth();
			
			UpdateDisplay(ArchiveInfoManager.GetCurrentArchivement().Id, WealthManager.GetCurrentWealth().id);
			
			
			
			btnIconLeft.SetDelegate(ClickArchiveLeft);
			btnIconMiddle.SetDelegate(ClickArchiveMiddle);
			btnIconRight.SetDelegate(ClickArchiveRight);
			
			//下面三个徽章翻动的变量初始化
			indexArchive = ArchiveInfoManager.GetCurrentArchivement().Id / 3;
			indexArchive = indexArchive * 3;
			if(indexArchive == 9){
				indexArchive = 7;
			}
			btnNext.SetDelegate(NextArchive);
			btnPrevious.SetDelegate(PreviousArchive);
			
			UpdateArchiveDisplay();
		}
		
		/// <summary>
		/// The strip slot's table index is passed as both the rank index and the wealth index.
		/// </summary>
		private void ClickArchiveLeft(GameObject btn)
		{
			UpdateDisplay(indexArchive, indexArchive);
		}
		
		private void ClickArchiveMiddle(GameObject btn)
		{
			UpdateDisplay(indexArchive + 1, indexArchive + 1);
		}
		
		private void ClickArchiveRight(GameObject btn)
		{
			UpdateDisplay(indexArchive + 2, indexArchive + 2);
		}
		
		/// <summary>
		/// Both indexes must be valid for ArchiveInfoData.datas and WealthLevelData.datas
		/// respectively.
		/// </summary>
		private void UpdateDisplay(int archiveIndex, int wealthIndex)
		{
			imgBarge.spriteName = ArchiveInfoData.datas[archiveIndex].IconLarge;
			imgBargeForeground.spriteName = ArchiveInfoData.datas[archiveIndex].IconForeground;
			
			labelArchivement.text = string.Format(i18n.GetString(260), ArchiveInfoData.datas[archiveIndex].ArchiveName);
			labelScoreHint.text = i18n.GetString(261);
			
			
			// While a next rank exists, its SkillPoint is shown as the target. On the last entry a
			// dashed target is shown, unless the player already holds RANK_10, in which case only
			// the current points are shown.
			if(archiveIndex + 1 < ArchiveInfoData._ID_MAX){
				labelScore.text = string.Format(i18n.GetString(268), ArchiveInfoManager.SkillPoint, ArchiveInfoData.datas[archiveIndex + 1].SkillPoint);
			}else if(archiveIndex + 1 == ArchiveInfoData._ID_MAX && ArchiveInfoManager.GetCurrentArchivement().Id != ArchiveInfoData.RANK_10){
				labelScore.text = string.Format(i18n.GetString(268), ArchiveInfoManager.SkillPoint, "----------");
			}else{
				labelScore.text = string.Format(i18n.GetString(262), ArchiveInfoManager.SkillPoint);
			}
			
			labelArchivementHint.text = string.Format(i18n.GetString(154),  ArchiveInfoData.datas[archiveIndex].N2OAddon);
			
			
			labelHint.text = i18n.GetString(264);
			labelWealth.text = string.Format(i18n.GetString(265), WealthLevelData.datas[wealthIndex].GetWealthName() );
			labelWealthScore.text = i18n.GetString(266);

			
			// Same three cases for wealth, with the next level's wealthBegin as the target and
			// FORTUNE_10 as the final level.
			if(wealthIndex + 1 < WealthLevelData._ID_MAX){
				labelWealthScoreValue.text = string.Format(i18n.GetString(268), WealthManager.Wealth, WealthLevelData.datas[wealthIndex + 1].wealthBegin);
			}else if(wealthIndex + 1 == WealthLevelData._ID_MAX && WealthManager.GetWealthLevel() != WealthLevelData.FORTUNE_10){
				labelWealthScoreValue.text = string.Format(i18n.GetString(268), WealthManager.Wealth, "------------");
			}else{
				labelWealthScoreValue.text = string.Format(i18n.GetString(262), WealthManager.Wealth);
			}
			
			
			labelWealthHint.text = string.Format(i18n.GetString(267), WealthLevelData.datas[wealthIndex].multiples );
		}
		
		/// <summary>
		/// Moves one page right and clamps at 7, so from 0 it goes to 3, then 6, then 9 is pulled
		/// to 7.
		/// </summary>
		private void NextArchive(GameObject btn)
		{
			indexArchive += 3;
			
			if(indexArchive > 6){
				indexArchive = 7;
			}			
			
			UpdateArchiveDisplay();
		}
		
		/// <summary>
		/// Moves one page left and clamps at 0, so from 7 it goes to 4, then 1, then 0.
		/// </summary>
		private void PreviousArchive(GameObject btn)
		{
			indexArchive -= 3;
			if(indexArchive < 0){
				indexArchive = 0;
			}
			
			UpdateArchiveDisplay();
		}
		
		/// <summary>
		/// The slot holding the player's current rank gets its name and skill points wrapped in an
		/// NGUI color tag, closed by [-].
		/// </summary>
		private void UpdateArchiveDisplay()
		{
			for(int i = 0; i < 3; i ++)
			{				
				//背景
				imgLargeBargeBackground[i].spriteName = ArchiveInfoData.datas[indexArchive + i].IconLarge;
				
				//前景
				imgLargeBargeForeground[i].spriteName = ArchiveInfoData.datas[indexArchive + i].IconForeground;
				
				//label
				if(indexArchive + i == ArchiveInfoManager.GetCurrentArchivement().Id)
				{
					labelArchiveName[i].text = "[FFE400]" + ArchiveInfoData.datas[indexArchive + i].ArchiveName + "[-]";
					labelSkillPoint[i].text = "[FFE400]" + ArchiveInfoData.datas[indexArchive + i].SkillPoint.ToString() + "[-]";
				}
				else
				{
					labelArchiveName[i].text = ArchiveInfoData.datas[indexArchive + i].ArchiveName;
					labelSkillPoint[i].text = ArchiveInfoData.datas[indexArchive + i].SkillPoint.ToString();
				}
			}
		}
		
		/// <summary>
		/// Adds a new TweenAlpha on each call, fading the whole dialog from 1 to 0 over 0.2 seconds
		/// while the main panel scales out.
		/// </summary>
		public void MoveOut()
			{
				panMain.GetComponent<SwitchScaleWidget>().Out();

				TweenAlpha tweenAlpha = this.gameObject.AddComponent<TweenAlpha>();
				tweenAlpha.from = 1;
				tweenAlpha.to = 0;
				tweenAlpha.duration = 0.2f;
				tweenAlpha.method = UITweener.Method.EaseOut;
			}
	}
