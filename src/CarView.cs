/*
 * A Unity NGUI screen for choosing, upgrading, painting and unlocking the player's current car,
 * together with a table of the four car classes. Awake copies the static entry mode, Start wires
 * buttons to the public delegates and fills the title bar from garage, award-rank or level data,
 * and this may switch the current car before UpdateCar draws everything. UpdateCar resets the
 * class highlight, then refreshes the name, class icon, performance bars, paint items and lock or
 * start buttons from CarInfoManager's current car. Most user actions are passed out through the
 * delegates. The only shared state is the current car and selected level held by the static
 * managers.
 */
using UnityEngine;

public class CarView : AbstractView
{
	/// <summary>
	/// Written to the static entry field before the view is created. Start and ShowCarLocked branch
	/// on normal, garage and resultFailBetterCar.
	/// </summary>
	public enum EntryEnum
	{
		normal = 0,
		garage,
		test,
		resultFailUpgrade,
		resultFailBetterCar,
	}
	
	private enum StateEnum
	{
		LockRMB = 0,
		LockCoinRMB,
		Upgrade,
	}

	private const int PROGRESS_WIDTH = 138;
	private const int PROGRESS_DURABILITY    = 130;
	/// <summary>
	/// Prefixed to the class type name to form the class sprite name, for example "Icon" + "S"
	/// gives "IconS".
	/// </summary>
	private const string STR_ICON_RANK = "Icon";

	private CommonController commonController;
	private AbstractController controller;

	/// <summary>
	/// True while the performance panel is showing. SwitchFunction flips it after it moves the
	/// panels.
	/// </summary>
	private bool isUpgradeMode = true;

	private UnityEngine.GameObject    objCarUpgrade;
	private UnityEngine.GameObject    objCarEquip;

	private bool isEquipView;
	private bool isPaintView;
	private bool isUpgradeView;

	private CarInfo limitCarInfo;
	private CarInfo giftCarInfo;
	
	/// <summary>
	/// Private copy of the static entry, taken in Awake. Every later check reads this copy.
	/// </summary>
	private int		entryCurrent;
	/// <summary>
	/// Set by callers before the view is created. Awake resets it to normal, so the next opening
	/// defaults to normal unless it is set again.
	/// </summary>
	public static int		entry;
	/// <summary>
	/// Read only when the entry is resultFailBetterCar. A value of -1 highlights the upgrade
	/// button; any other value is a car id to switch to.
	/// </summary>
	public static int		rmdCarId;

	public CarShowWidget	carShowWidget;
	public NewTitleBarInfoWidget titleBar;
    public UnityEngine.GameObject backCollider;

    public UnityEngine.GameObject panSymbol;
    public UISprite imgClass;
    public UILabel labelCarName;

    public UnityEngine.GameObject panSwitch;
	public ImageButtonWidget	btnPrev;
	public ImageButtonWidget	btnNext;

	public UnityEngine.GameObject imgLock;
	public LabelButtonWidget	btnUnlockCarCoin;
	public LabelButtonWidget	btnUnlockCarRMB;

    

    public UnityEngine.GameObject panMain;
    public DrawerAnimationWidget panPerformance;
    //Max Speed
    public UILabel labelMaxspeed;
    public LabelButtonWidget[]    progressMaxspeed;
	public UILabel labelRealMaxSpeed;
	public UILabel labelRealMaxMaxSpeed;
    //Accele
    public UILabel labelAccele;
    public LabelButtonWidget[]    progressAccele;
	public UILabel labelRealAccele;
	public UILabel labelRealMaxAccele;
    public LabelButtonWidget    btnFunction;

    public SwitcherAnimationWidget switchPaintAndUpgrade;
    
    public DrawerAnimationWidget    panChangePaint;
    public DrawerAnimationWidget    panChangePaintController;
    public UnityEngine.GameObject    containerItemPaint;
	public LabelButtonWidget	btnUnlockAllPaint;
	public UILabel labelUnlock;
	
	public UnityEngine.GameObject	imgBuyCar;
	public LabelButtonWidget    btnMain;
	public LabelButtonWidget	btnUpgrade;
	public UnityEngine.GameObject	upgradeHighLight;
	public UnityEngine.GameObject	textMax;

	public LabelButtonWidget	btnSuperGift;

	public UnityEngine.AudioClip	soundUpgrade;
	public UnityEngine.AudioClip	soundContinue;
	public UnityEngine.AudioClip	soundSwitch;

	public UnityEngine.GameObject	circleInside;
	public UnityEngine.GameObject	circleMiddle;

	public TweenPosition	car;
	
	/// <summary>
	/// Assigned from outside this class. Start hands several of them to buttons by value, so they
	/// must be set before Start runs; assigning them later leaves those buttons with the old value.
	/// </summary>
	public UIEventListener.VoidDelegate delSelectPrev;
	public UIEventListener.VoidDelegate delSelectNext;
	public UIEventListener.VoidDelegate delBuyCar;
	public UIEventListener.VoidDelegate delTestDirve;
	public UIEventListener.VoidDelegate delChangePaint;
	public UIEventListener.VoidDelegate delUnlockAllPaint;
	public UIEventListener.VoidDelegate delSwitchPaint;
	public UIEventListener.VoidDelegate delUpgrade;
	public UIEventListener.VoidDelegate delContinue;
	public UIEventListener.VoidDelegate delStartGame;
	public UIEventListener.VoidDelegate delGotoLevelView;
	public UIEventListener.VoidDelegate delBack;

	/// <summary>
	/// Makes sure the award-rank fee toast shows only once. Start sets it to false in award-rank
	/// mode so the first Update can show it.
	/// </summary>
	private bool hasDeductFee = false;

	private void Awake()
	{
		// The static value has to be copied before it is reset, or entryCurrent would always read
		// normal.
		entryCurrent = entry;
		entry = (int)EntryEnum.normal;
	}

	private void Update()
	{
		// Turns the two decorative rings in opposite directions, at 40 and 36 degrees per second,
		// so the rate does not depend on frame rate.
		circleInside.transform.localEulerAngles += new UnityEngine.Vector3(0f, 0f, 40f * UnityEngine.Time.deltaTime);
		circleMiddle.transform.localEulerAngles -= new UnityEngine.Vector3(0f, 0f, 36f * UnityEngine.Time.deltaTime);
		
		//hasDeductFee
		if(SceneConstant.isAwardRank && !hasDeductFee)
		{
			hasDeductFee = true;
			// The toast shows the entry cost only when the current award-rank match is not free.
			if(!AwardRankManager.CurrentEntity.isMatchFree())
			{
				ToastWidget.Toast(string.Format(i18n.GetString(181), AwardRankManager.CurrentEntity.costValue.Value));
			}
		}
	
	}

	public void Resume()
	{
		// Passes null to make the title bar refresh its own data, for example after returning from
		// another screen.
		titleBar.UpdateData(null);
	}

	private void SelectPrev(UnityEngine.GameObject btn)
	{
		// Clears the upgrade highlight and the buy-car hint that the resultFailBetterCar entry may
		// have turned on before the selection moves.
		upgradeHighLight.SetActive(false);
		imgBuyCar.SetActive(false);
		this.delSelectPrev(null);
	}
	
	private void SelectNext(UnityEngine.GameObject btn)
	{
		upgradeHighLight.SetActive(false);
		imgBuyCar.SetActive(false);
		this.delSelectNext(null);
	}
	
	
	private void Start()
	{
		ParticleConstant.ShowEffectItemLight(textMax.gameObject, textMax.GetComponent<UIWidget>());
     
		// A click on the background collider goes to the paint-switch delegate.
		UIEventListener.Get(backCollider).onClick = this.delSwitchPaint;
	
	    btnPrev.SetDelegate(SelectPrev);
		btnNext.SetDelegate(SelectNext);
		
		{

			// Scales each arrow's tween endpoints by the screen ratio so the slide distance
			// matches the resolution. Running this a second time would scale them again.
			TweenPosition tweenPos = btnPrev.GetComponentInChildren<TweenPosition>();
			tweenPos.from = UnityEngine.Vector3.Scale(tweenPos.from, new UnityEngine.Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));
			tweenPos.to = UnityEngine.Vector3.Scale(tweenPos.to, new UnityEngine.Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));

			tweenPos = btnNext.GetComponentInChildren<TweenPosition>();
			tweenPos.from = UnityEngine.Vector3.Scale(tweenPos.from, new UnityEngine.Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));
			tweenPos.to = UnityEngine.Vector3.Scale(tweenPos.to, new UnityEngine.Vector3(Constant.ratioWidth, Constant.ratioHeight, 1f));

		}
		
		btnUpgrade.SetDelegate(this.delUpgrade);
        btnFunction.SetDelegate(this.SwitchFunction);
        switchPaintAndUpgrade.Init(!isUpgradeMode);
        

        btnUnlockAllPaint.SetDelegate(this.delUnlockAllPaint);
		titleBar.btnBack.SetDelegate(delBack);

		// Coin prices are shown as they are, with string 9 added. Other currencies are divided by
		// 100 and formatted through string 481, so a Currency of 600 is shown as 6.
		if(ShopInfoData.datas[ShopInfoData.GOOD_PNT_ALL].BuyInfo.TypeCurrency == TypeInfoData.TYPE_COIN)
		{
			btnUnlockAllPaint.SetLabel(string.Format(i18n.GetString(469), ShopInfoData.datas[ShopInfoData.GOOD_PNT_ALL].BuyInfo.Currency.ToString(), i18n.GetString(9)));
		}
		else
		{
			btnUnlockAllPaint.SetLabel(string.Format(i18n.GetString(469), string.Format(i18n.GetString(481), (ShopInfoData.datas[ShopInfoData.GOOD_PNT_ALL].BuyInfo.Currency / 100).ToString()), string.Empty));
		}

		// There is nothing left to buy, so the unlock-all button is hidden.
		if(PaintInfoManager.IsAllPaintUnlocked())
		{
			btnUnlockAllPaint.gameObject.SetActive(false);
		}
		btnUnlockAllPaint.SetDelegate(UnlockAllPaint);
		labelUnlock.text = i18n.GetString(7);

		    
		btnMain.SetDelegate(delStartGame);

		// The garage entry gets the class switch buttons and resets the selected level to index 0.
		// Every other entry gets a two-line title built from the race's limits.
		if(entryCurrent == (int)EntryEnum.garage)
		{
			titleBar.SetChangeClass(ChangeCarClassTypeC, ChangeCarClassTypeB, ChangeCarClassTypeA, ChangeCarClassTypeS);
			
			LevelInfoManager.SetSelectedLevelInfo(0);
		}
		else
		{
			string line1 = string.Empty;
			string line2 = string.Empty;
		
			// In award-rank mode the second line describes the entity's limit type. A limit type
			// not listed here leaves line2 empty.
			if(SceneConstant.isAwardRank)
			{
				hasDeductFee = false;
				line1 = AwardRankManager.CurrentEntity.name;
				int limitType = AwardRankManager.CurrentEntity.GetLimitTypeId();
				
				switch(limitType)
				{
				case LimitInfoData.LMT_FREE:
					line2 = i18n.GetString(366);
					break;
					
				case LimitInfoData.LMT_RMD_CAR:
					line2 = string.Format(i18n.GetString(87), CarInfoManager.GetCarInfoById(CarInfoManager.AwardRankFitCarIndex).CarName);
					break;
				case LimitInfoData.LMT_CAR:
					line2 = string.Format(i18n.GetString(89), CarInfoManager.GetCarInfoById(CarInfoManager.AwardRankFitCarIndex).CarName);
					break;
				case LimitInfoData.LMT_RMD_LVL:
					line2 = string.Format(i18n.GetString(86), ClassInfoData.datas[AwardRankManager.CurrentEntity.GetLimitClassId()].ClassTypeName);
					break;
				case LimitInfoData.LMT_LVL:
					line2 = string.Format(i18n.GetString(88), ClassInfoData.datas[AwardRankManager.CurrentEntity.GetLimitClassId()].ClassTypeName);
					break;
				
				// For a car-only limit the prev and next arrows are hidden, so the player cannot
				// browse away from the fitting car.
				case LimitInfoData.LMT_CAR_ONLY:
					line2 = string.Format(i18n.GetString(92), CarInfoManager.GetCarInfoById(CarInfoManager.AwardRankFitCarIndex).CarName);
					btnNext.gameObject.SetActive(false);
					btnPrev.gameObject.SetActive(false);
					break;
				case LimitInfoData.LMT_LVL_ONLY:
					line2 = string.Format(i18n.GetString(91), ClassInfoData.datas[AwardRankManager.CurrentEntity.GetLimitClassId()].ClassTypeName);
					break;
				}
				
				
				titleBar.SetStateDoubleLine(line1, line2, null);
				titleBar.btnDoubleLine.SetDelegate(ChangeToLimitCar);
			}
			else
			{
				// Shows the chapter as ChapterId+1 and the level as Id%6+1. For example, Id 13
				// shows as level 2. The track name and mode name follow.
				line1 = string.Format(i18n.GetString(65), LevelInfoManager.GetSelectedLevelInfo().ChapterId + 1, (LevelInfoManager.GetSelectedLevelInfo().Id % 6) + 1, LevelInfoManager.GetSelectedLevelInfo().TrackInfo.TrackName + " " + LevelInfoManager.GetSelectedLevelInfo().RaceType.ModeName);
			
				if(LevelInfoManager.GetSelectedLevelInfo().ChapterId == ChapterInfoData.CPT_EXAM)
				{
					// Exam levels are numbered from the first exam level. If that level's Id is 60
					// and the selected Id is 62, this gives "L-3".
					line1 = "L-" + (LevelInfoManager.GetSelectedLevelInfo().Id - LevelInfoManager.GetExamChapter().LevelInfos[0].Id + 1) + " " + i18n.GetString(368);
				}
				
				// The limit type's hint is the default second line. Only the four cases below
				// replace it.
				line2 = LevelInfoManager.GetSelectedLevelInfo().LimitType.Hint;
				
				switch(LevelInfoManager.GetSelectedLevelInfo().LimitType.Id)
				{
					case LimitInfoData.LMT_RMD_CAR:
					line2 = string.Format(i18n.GetString(87), CarInfoManager.GetCarInfoById(LevelInfoManager.GetSelectedLevelInfo().LimitId).CarName);
					break;
					
					case LimitInfoData.LMT_CAR:
					line2 = string.Format(i18n.GetString(89), CarInfoManager.GetCarInfoById(LevelInfoManager.GetSelectedLevelInfo().LimitId).CarName);
					// A required-car limit switches straight to that car, so the view opens on a
					// car that can race.
					CarInfoManager.ChangeCarById(LevelInfoManager.GetSelectedLevelInfo().LimitId);
					break;
					
					case LimitInfoData.LMT_RMD_LVL:
					line2 = string.Format(i18n.GetString(86), ClassInfoData.datas[LevelInfoManager.GetSelectedLevelInfo().LimitId].ClassTypeName);
					break;
					
					case LimitInfoData.LMT_LVL:
					line2 = string.Format(i18n.GetString(88), ClassInfoData.datas[LevelInfoManager.GetSelectedLevelInfo().LimitId].ClassTypeName);
					// Class ids run from S=0 to C=3. The car is changed only when its class id is
					// below LimitId. The argument is 3 minus LimitId, so a LimitId of 2 passes 1.
					if(CarInfoManager.GetCurrentCarInfo().ClassType.Id < LevelInfoManager.GetSelectedLevelInfo().LimitId)
					{
						CarInfoManager.ChangeCarByClassId(ClassInfoData._ID_MAX - 1 - LevelInfoManager.GetSelectedLevelInfo().LimitId);
					}
					break;
				}
				
				
				titleBar.SetStateDoubleLine(line1, line2, null);
				titleBar.btnDoubleLine.SetDelegate(ChangeToLimitCar);
			}
		}
		
		
		// The normal entry only runs an analytics first-visit check.
		if(entryCurrent == (int)EntryEnum.normal)
		{
			UMengConstant.CheckFirstIntoCar();
		}
		else if(entryCurrent == (int)EntryEnum.resultFailBetterCar)
		{
			// After a lost race, -1 points the player to the upgrade button. Any other id selects
			// the recommended car and shows the buy hint.
			if(rmdCarId == -1)
			{
				upgradeHighLight.SetActive(true);
				Debug.Log("resultFailUpgrade");
			}
			else
			{
				imgBuyCar.SetActive(true);
				CarInfoManager.ChangeCarById(rmdCarId);
			}
		}
		
		
		// Runs last, so the display shows any car change made above.
		UpdateCar();
	}
	
	/// <summary>
	/// Returns true only when the selected level's LMT_CAR or LMT_LVL rule is not met by the
	/// current car. Recommendation and other limit types never count as limited.
	/// </summary>
	public bool CheckLimit()
	{
		bool isLimited = false;
		switch(LevelInfoManager.GetSelectedLevelInfo().LimitType.Id)
		{
			case LimitInfoData.LMT_CAR:
			if(CarInfoManager.GetCurrentCarInfo().Id != LevelInfoManager.GetSelectedLevelInfo().LimitId)
			{
				isLimited = true;
			}
			break;
			
			case LimitInfoData.LMT_LVL:
			if(CarInfoManager.GetCurrentCarInfo().ClassType.Id < LevelInfoManager.GetSelectedLevelInfo().LimitId)
			{
				isLimited = true;
			}
			break;
		}
		
		return isLimited;
	}
	
	/// <summary>
	/// Handler for the title bar's second-line button. In award-rank mode it always jumps to the
	/// award-rank fitting car. Otherwise it selects the required or recommended car or class. Other
	/// limit types change nothing and do not redraw.
	/// </summary>
	public void ChangeToLimitCar(UnityEngine.GameObject obj)
	{
		if(SceneConstant.isAwardRank)
		{
			CarInfoManager.ChangeCarById(CarInfoManager.AwardRankFitCarIndex);
			UpdateCar();
			return;
		}
		
		
		switch(LevelInfoManager.GetSelectedLevelInfo().LimitType.Id)
		{
			case LimitInfoData.LMT_RMD_CAR:
			case LimitInfoData.LMT_CAR:
			CarInfoManager.ChangeCarById(LevelInfoManager.GetSelectedLevelInfo().LimitId);
			UpdateCar();
			break;
			
			case LimitInfoData.LMT_RMD_LVL:
			case LimitInfoData.LMT_LVL:
			ChangeCarClassType(ClassInfoData._ID_MAX - 1 - LevelInfoManager.GetSelectedLevelInfo().LimitId);
			UpdateCar();
			break;
		}
	}
	
	/// <summary>
	/// Each class button passes 3 minus its class constant, so CLASS_C (3) becomes 0 and CLASS_S
	/// (0) becomes 3. This is the same mapping ChangeToLimitCar uses.
	/// </summary>
	private void ChangeCarClassTypeC(UnityEngine.GameObject btn)
	{
		ChangeCarClassType(ClassInfoData._ID_MAX - 1 - ClassInfoData.CLASS_C);
	}
	
	private void ChangeCarClassTypeB(UnityEngine.GameObject btn)
	{
		ChangeCarClassType(ClassInfoData._ID_MAX - 1 - ClassInfoData.CLASS_B);
	}
	
	private void ChangeCarClassTypeA(UnityEngine.GameObject btn)
	{
		ChangeCarClassType(ClassInfoData._ID_MAX - 1 - ClassInfoData.CLASS_A);
	}
	
	private void ChangeCarClassTypeS(UnityEngine.GameObject btn)
	{
		ChangeCarClassType(ClassInfoData._ID_MAX - 1 - ClassInfoData.CLASS_S);
	}
	
	private void ChangeCarClassType(int type)
	{
	    CarInfoManager.ChangeCarByClassId(type);
	
		UpdateCar();
	}
	
	
    /// <summary>
    /// Toggles between the performance panel and the paint panel. The flag is read before it is
    /// flipped, so it names the panel that was showing when the button was pressed.
    /// </summary>
    private void SwitchFunction(UnityEngine.GameObject btn) {
        UMengConstant.CheckFirstSwitch();
        NGUITools.PlaySound(this.soundSwitch);
        if (this.isUpgradeMode) {
            this.ShowPaintPanel();
            switchPaintAndUpgrade.On();
        }
        else {
            this.HidePaintPanel();
            switchPaintAndUpgrade.Off();
        }
        this.isUpgradeMode = !this.isUpgradeMode;
    }

    private void ShowPaintPanel() {
        this.panPerformance.Out();
        this.panChangePaint.In();
        this.panChangePaintController.In();
    }

    /// <summary>
    /// When leaving the paint panel, a locked paint that was only being previewed is replaced by
    /// paint 0, and the car model and paint items are redrawn to match.
    /// </summary>
    private void HidePaintPanel() {
        this.panPerformance.In();
        this.panChangePaint.Out();
        this.panChangePaintController.Out();
        if (CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked) {
            CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
            this.UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().PaintArray[0]);
            this.ResetBuyBtn(null);
        }
    }
	
	/// <summary>
	/// Clears all four class highlights, then lights the one matching the current car. A class id
	/// outside the four constants leaves none lit.
	/// </summary>
	private void ResetState()
	{
		titleBar.btnS.imgFG.gameObject.SetActive(false);
		titleBar.btnA.imgFG.gameObject.SetActive(false);
		titleBar.btnB.imgFG.gameObject.SetActive(false);
		titleBar.btnC.imgFG.gameObject.SetActive(false);
		
		switch(CarInfoManager.GetCurrentCarInfo().ClassType.Id)
		{
			case ClassInfoData.CLASS_C:
			titleBar.btnC.imgFG.gameObject.SetActive(true);
			break;
			
			case ClassInfoData.CLASS_B:
			titleBar.btnB.imgFG.gameObject.SetActive(true);
			break;
			
			case ClassInfoData.CLASS_A:
			titleBar.btnA.imgFG.gameObject.SetActive(true);
			break;
			
			case ClassInfoData.CLASS_S:
			titleBar.btnS.imgFG.gameObject.SetActive(true);
			break;
		}
	}
	
	private void OnApplicationPause(bool isPause)
	{
	}
	
	/// <summary>
	/// Must be called before anything that uses controller or commonController, such as unlocking
	/// paints, buying an exam ticket, DisableView or Show4Paint.
	/// </summary>
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		this.commonController = commonController;
		this.controller = controller;
		titleBar.SetNeededController(controller, commonController);
		commonController.ResetFieldOfView4OperateView();
	}
	
	
	/// <summary>
	/// ResetState and the panel refresh run before the 3D car is shown, all from the same current
	/// car.
	/// </summary>
	public void UpdateCar()
	{
		ResetState();
		
		CarInfo info = CarInfoManager.GetCurrentCarInfo();
		UpdateCarInfo();
		carShowWidget.ShowCar(info);
	}
	
	public void UpdateCarInfo()
	{
		CarInfo info = CarInfoManager.GetCurrentCarInfo();
	
		labelCarName.text = info.CarName;
		imgClass.spriteName = STR_ICON_RANK + info.ClassType.ClassTypeName;
	
		UpdateCarPerformance(info);
		UpdateCarPaintPaenl(info);
	
		ShowCarLocked(info);
	}
	
	
	
	/// <summary>
	/// A positive upgrade cost shows the upgrade button with that cost. Zero or less means fully
	/// upgraded: the MAX text shows and the button parts and highlight are hidden.
	/// </summary>
	private void UpdateCarPerformance(CarInfo info)
	{
		if(info.UpgradeCarCurrency > 0)
		{
		    btnUpgrade.imgBG.gameObject.SetActive(true);
		    btnUpgrade.imgFG.gameObject.SetActive(true);
		    btnUpgrade.label.gameObject.SetActive(true);
		    
			textMax.SetActive(false);
			btnUpgrade.SetLabel(info.UpgradeCarCurrency.ToString());
		}
		else
		{
			textMax.SetActive(true);
			upgradeHighLight.SetActive(false);
		    btnUpgrade.imgBG.gameObject.SetActive(false);
		    btnUpgrade.imgFG.gameObject.SetActive(false);
		    btnUpgrade.label.gameObject.SetActive(false);
		}
		
		// The max-speed level drives both bars over five segments. At level 2, segments 0 and 1
		// are filled, segment 2 shows the gain to UpgradeInfos[3], and segments 3 and 4 are empty.
		// At level 5 every segment is filled and UpgradeInfos[6] is never read.
		for(int i = 0; i < 5; ++i)
		{
		    if(i == info.CurrentMaxSpeedLevel)
		    {
		        progressMaxspeed[i].imgFG.gameObject.SetActive(false);
		        progressAccele[i].imgFG.gameObject.SetActive(false);
		        
		        progressMaxspeed[i].label.gameObject.SetActive(true);
		        progressAccele[i].label.gameObject.SetActive(true);
		        
				progressMaxspeed[i].label.text = "+" + (info.UpgradeInfos[i + 1].MaxSpeed - info.CurrentMaxSpeed);
				progressAccele[i].label.text   = "+" + (info.UpgradeInfos[i + 1].Accele - info.CurrentAccele);
		    }
		    
		    if(i < info.CurrentMaxSpeedLevel)
		    {
		        progressMaxspeed[i].imgFG.gameObject.SetActive(true);
		        progressAccele[i].imgFG.gameObject.SetActive(true);
		        
		        progressMaxspeed[i].label.gameObject.SetActive(false);
		        progressAccele[i].label.gameObject.SetActive(false);
		    }
		    
		    if(i > info.CurrentMaxSpeedLevel)
		    {
		        progressMaxspeed[i].imgFG.gameObject.SetActive(false);
		        progressAccele[i].imgFG.gameObject.SetActive(false);
		        
		        progressMaxspeed[i].label.gameObject.SetActive(false);
		        progressAccele[i].label.gameObject.SetActive(false);
		    }
		}
		
		labelMaxspeed.text = i18n.GetString(83);
		labelAccele.text = i18n.GetString(82);
		
		labelRealMaxSpeed.text = info.CurrentMaxSpeed.ToString();
		labelRealAccele.text = info.CurrentAccele.ToString();
		
		// The right-hand figures are the top values, taken from the last upgrade entry.
		labelRealMaxMaxSpeed.text = info.UpgradeInfos[info.UpgradeInfos.Length - 1].MaxSpeed.ToString();
		labelRealMaxAccele.text = info.UpgradeInfos[info.UpgradeInfos.Length - 1].Accele.ToString();
	}
	
	
	
	
	/// <summary>
	/// Called after all paints are unlocked. It hides the button and redraws each paint item so
	/// their locks disappear.
	/// </summary>
	private void UnlockAllPaintSuccess(UnityEngine.GameObject obj)
	{
		btnUnlockAllPaint.gameObject.SetActive(false);
		
		ItemPaintWidget[] items = containerItemPaint.GetComponentsInChildren<ItemPaintWidget>();
		for(int i = 0; i < items.Length; ++i)
		{
			items[i].UpdateInfo();
		}
	}
	
	private void UnlockAllPaint(UnityEngine.GameObject obj)
	{
		// The success callback is passed in, so the panel updates only if the purchase succeeds.
		PaintInfoManager.UnlockAll(controller, UnlockAllPaintSuccess);
	}
	
	/// <summary>
	/// Rebuilds one paint item per entry in the car's PaintArray, then selects and positions them.
	/// </summary>
	private void UpdateCarPaintPaenl(CarInfo info)
	{
		ItemPaintWidget[] items = containerItemPaint.GetComponentsInChildren<ItemPaintWidget>();
		for(int i = 0; i < items.Length; ++i)
		{
			// DestroyImmediate is used because Unity's Destroy waits until the end of the frame.
			// With it, ResetBuyBtn below would still find the old items.
			GameObject.DestroyImmediate(items[i].gameObject);
		}
		for(int i = 0; i < info.PaintArray.Length; ++i)
		{
			ItemPaintWidget.Create(containerItemPaint, controller, i, info.PaintArray.Length, ChangePaint, ResetBuyBtn);
		}
		
		// A locked selected paint falls back to paint 0 before ResetBuyBtn reads the selected
		// index.
		if(CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint().IsLocked)
		{
			
			CarInfoManager.GetCurrentCarInfo().ChangePaint(0);
		}
		ResetBuyBtn(null);
		
	}
	
	/// <summary>
	/// With btn null, the car's selected paint index is used. With a clicked item, that item's
	/// position is used instead, and if it is not an item the selected index stays.
	/// </summary>
	private void ResetBuyBtn(UnityEngine.GameObject btn)
	{
		ItemPaintWidget[] items = containerItemPaint.GetComponentsInChildren<ItemPaintWidget>();
		int curIndex = CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaintIndex();
		for(int i = 0; i < items.Length; ++i)
		{
			items[i].HideBuyBtn();
			
			if(btn != null && items[i].gameObject == btn)
			{
				curIndex = i;
			}
		}
		
		// Items up to and including the current one move back, later items move forward, and only
		// the current one shows its buy button. For example, with 4 items and index 1, items 0 and
		// 1 move back, 1 shows buy, and 2 and 3 move forward.
		for(int i = 0; i < items.Length; ++i)
		{
			if(i < curIndex)
			{
				items[i].MoveBack();
			}
			if(i == curIndex)
			{
				items[i].MoveBack();
				items[i].ShowBuyBtn();
			}
			if(i > curIndex)
			{
				items[i].MoveForward();
			}
		}
	}
	
	/// <summary>
	/// Ignores btn and shows whatever paint the current car reports as selected.
	/// </summary>
	private void ChangePaint(UnityEngine.GameObject btn)
	{
		UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint());
	}
	
	public void UpdateCarPaint(PaintInfo info)
	{
		Debug.Log("Current Paint Id is : " + info.Id);
		carShowWidget.UpdateCarPaint(info);
	}
	
	
	private void StartGame(UnityEngine.GameObject btn)
	{
		// An exam level not yet bought must buy its ticket first, with StartSuccess as the success
		// callback. Any other level starts at once.
		if(LevelInfoManager.GetSelectedLevelInfo() != null	&& LevelInfoManager.GetSelectedLevelInfo().ChapterId == ChapterInfoData.CPT_EXAM && !LevelInfoManager.IsExamBuyed(LevelInfoManager.GetSelectedLevelInfo().Id))
		{
			BuyInfoModel.Buy(LevelInfoManager.GetSelectedLevelInfo().TicketInfo.BuyInfo, controller, StartSuccess, null, false);
		}
		else
		{
			StartSuccess(null);
		}
	}
	
	private void StartSuccess(string msg)
	{
		//enable Tweenpos
		car.PlayForward();
		// Plays the car slide tween, then starts the race 0.3 seconds later. Invoke finds
		// RealStart by its name string, so renaming that method would stop the start silently.
		Invoke("RealStart", 0.3f);
	}
	
	protected void RealStart()
	{
		delStartGame.Invoke(null);
	}
	
	private void ShowCarLocked(CarInfo info)
	{
		// For a locked car, the main button and both price buttons all route to delBuyCar.
		if(info.IsLocked)
		{
			btnMain.SetFGImg("TextUnlock");
			btnMain.SetDelegate(delBuyCar);
			
			btnUnlockCarCoin.SetDelegate(delBuyCar);
			btnUnlockCarRMB.SetDelegate(delBuyCar);
			if(info.BuyShopInfo.PharseType.Id == TypeInfoData.TYPE_RMB)
			{//RMB
				btnUnlockCarRMB.gameObject.SetActive(true);
				btnUnlockCarCoin.gameObject.SetActive(false);
				
				// RMB prices are divided by 100 for display, so 1200 shows as 12.
				btnUnlockCarRMB.SetLabel(string.Format(i18n.GetString(481), info.BuyShopInfo.PharseCurrency / 100) + string.Format(i18n.GetString(443), string.Empty));
			}
			else
			{//coin
				btnUnlockCarRMB.gameObject.SetActive(false);
				btnUnlockCarCoin.gameObject.SetActive(true);
				
				btnUnlockCarCoin.SetLabel(info.BuyShopInfo.PharseCurrency.ToString());
			}

			imgLock.SetActive(true);
		}
		else
		{
			// An unlocked car opens the level view from the garage, and starts the race on every
			// other entry.
			if(entryCurrent == (int)EntryEnum.garage)
			{
				btnMain.SetFGImg("TextLevel");
				btnMain.SetDelegate(delGotoLevelView);
			}
			else
			{
				btnMain.SetFGImg("TextStartgame");
				btnMain.SetDelegate(StartGame);
			}
			
			imgLock.SetActive(false);
		}
	}
	
	//----------------------------------get set
    public bool IsPaintView
    {
        get
        {
            return this.isPaintView;
        }

        set
        {
            this.isPaintView = value;
        }
    }

    /// <summary>
    /// Enlarges the car view and slides panMain 1000 units left and panSwitch 1000 units right. It
    /// hides the title bar and lowers the back button by the title bar's offset. Hide4Paint
    /// reverses each step.
    /// </summary>
    public void Show4Paint() {
        this.commonController.carShowWidget.carShow.ShowMaxView();
        this.panMain.GetComponent<SwitchWidget>().Pos = new Vector3(-1000f, 0f, 0f);
        this.panSwitch.GetComponent<SwitchWidget>().Pos = new Vector3(1000f, 0f, 0f);
        this.titleBar.GetComponent<DrawerAnimationWidget>().Out();
        this.titleBar.btnBack.GetComponent<SwitchWidget>().Pos = new Vector3(this.titleBar.btnBack.transform.localPosition.x, this.titleBar.btnBack.transform.localPosition.y - titleBar.GetComponent<SwitchWidget>().PosOffset.y, this.titleBar.btnBack.transform.localPosition.z);
        this.isPaintView = true;
    }

    public void Hide4Paint() {
        this.commonController.carShowWidget.carShow.ShowMiddleView();
        this.panMain.GetComponent<SwitchWidget>().Pos = new Vector3(0f, 0f, 0f);
        this.panSwitch.GetComponent<SwitchWidget>().Pos = new Vector3(0f, 0f, 0f);
        this.titleBar.GetComponent<DrawerAnimationWidget>().In();
        // Puts the back button back at its stored in-position rather than reversing the offset.
        this.titleBar.btnBack.GetComponent<SwitchWidget>().Pos = this.titleBar.btnBack.GetComponent<SwitchWidget>().PosIn;
        this.isPaintView = false;
    }

	public void DisableView()
	{
		commonController.DisableView();
	}
	
	
	public void EnableView()
	{
		commonController.EnableView();
	}
	
	public void MoveIn()
	{
	}
	
	public void MoveOut()
	{
	}

	public UnityEngine.GameObject ObjCarUpgrade
    {
        get
        {
            return this.objCarUpgrade;
        }
       set
        {
            this.objCarUpgrade = value;
        }
    }
    
    public UnityEngine.GameObject ObjCarEquip
    {
        get
        {
            return this.objCarEquip;
        }
        set
        {
            this.objCarEquip = value;
        }
    }
    
    public bool IsGarageEntry
    {
        get
        {
			return entryCurrent == (int)EntryEnum.garage;
        }
    }
    
    public bool IsResultFailEntry
    {
        get
        {
			// Only resultFailBetterCar counts; the resultFailUpgrade value does not.
			return entryCurrent == (int)EntryEnum.resultFailBetterCar;
        }
    }
}


/// <summary>
/// Immutable record of a car class, holding its id, GID and display name.
/// </summary>
public class ClassInfo
{
    private int mId;
    private int mGID;
    private string mClassType;
    
    public ClassInfo(int id, int gid, string classType)
    {
        this.mId = id;
        this.mGID = gid;
        this.mClassType = classType;
    }
    
    public int Id
    {
        get
        {
            return this.mId;
        }
    }

    public int GID
    {
        get
        {
            return this.mGID;
        }
    }
    
    
    public string ClassTypeName
    {
        get
        {
        	return mClassType;
        }
    }
}


public class ClassInfoData
{
    public const int CLASS_S = 0;
    public const int CLASS_A = 1;
    public const int CLASS_B = 2;
    public const int CLASS_C = 3;

	public const int _ID_MAX = 4;
    
    /// <summary>
    /// Each entry sits at the index equal to its class id, because ClassInfoData.datas[LimitId] is
    /// looked up by id. _ID_MAX equals the entry count.
    /// </summary>
    public static readonly ClassInfo[] datas = new ClassInfo[]
    {
        new ClassInfo(CLASS_S, 33001, "S"),
        new ClassInfo(CLASS_A, 33002, "A"),
        new ClassInfo(CLASS_B, 33003, "B"),
        new ClassInfo(CLASS_C, 33004, "C")
	};
}
