using UnityEngine;

/// <summary>
/// Controller of the main menu: fills MainView's delegates before MainView.Start binds them.
/// </summary>
public class MainController : AbstractController
{
	public MainView mainView;

	/// <summary>Set when the garage opened from a records tab goes back: the main menu opens the
	/// online view again on that level.</summary>
	public static LevelInfo onlineLevel;

	void Awake()
	{
		mainView = GetComponent<MainView>();
		mainView.delQuit = Quit;
		mainView.delAbout = go => ShowText(558, 594);
		mainView.delHelp = go => ShowText(592, 595);
		mainView.delService = go => ShowText(593, 596);
		mainView.delSetting = ShowSetting;
		mainView.delOffline = go => SceneConstant.ShowCommonScene(0);
		mainView.delExam = go => SceneConstant.ShowCommonScene(2);
		mainView.delShowGarage = go => { CarView.entry = (int)CarView.EntryEnum.garage; SceneConstant.ShowCommonScene(SceneConstant.GARAGE); };
		mainView.delOnline = go => ViewOnline.Show(this);
		mainView.delAwardRank = go => SceneConstant.ShowCommonScene(3);
	}

	void Start()
	{
		PushView(this);
		mainView.PlayBackgroundMusic();
		// MainView leaves the avatar button unbound; it opens the avatar drawer.
		mainView.btnUserInfo.SetDelegate(ShowAvatar);
		mainView.drawerAvatar.btnClose.SetDelegate(HideAvatar);
		mainView.btnGiftFirst.SetDelegate(ShowGift);
		UpdateGift(null);
		if (onlineLevel != null)
		{
			ViewOnline.ShowRecords(this, null, onlineLevel);
			onlineLevel = null;
		}
		mainView.btnArchive.SetDelegate(go => ComponentConstant.CreateArchiveDialog(null, this, close => ComponentConstant.RemoveDialogArchive()));
	}

	public void UpdateUserInfo()
	{
		mainView.btnUserInfo.SetLabel(GameSettings.HeroName);
		mainView.btnUserInfo.SetFGImg("Avatar_" + GameSettings.AvatarIndex);
	}

	void ShowAvatar(GameObject go)
	{
		mainView.panelAvatar.In();
		mainView.drawerAvatar.OnUpdate(go);
	}

	void HideAvatar(GameObject go)
	{
		mainView.panelAvatar.Out();
		UpdateUserInfo();
	}

	/// <summary>About, help and service: a title and a text in the alert dialog.</summary>
	void ShowText(int titleId, int textId)
	{
		ComponentConstant.CreateAlert(null, this, i18n.GetString(titleId), i18n.GetString(textId), null, null);
	}

	/// <summary>The starter gift.</summary>
	void ShowGift(GameObject go)
	{
		GiftDialogController gift = null;
		gift = ComponentConstant.CreateGiftDialog(ShopInfoData.GOOD_GIFT_1, null, this, close => gift.Remove());
		gift.SetOnGiftGotHandler(UpdateGift);
	}

	/// <summary>Runs after every purchase try: the button stays while the gift is not got.</summary>
	void UpdateGift(GameObject go)
	{
		if (ShopInfoData.datas[ShopInfoData.GOOD_GIFT_1].IsGot)
		{
			mainView.btnGiftFirst.Hide();
		}
	}

	void ShowSetting(GameObject go)
	{
		PushView(NewSettingController.Create(RefreshUI));
	}

	/// <summary>After the settings close: the music switch may have changed.</summary>
	void RefreshUI(GameObject go)
	{
		mainView.PlayBackgroundMusic();
	}

	void Quit(GameObject go)
	{
		Application.Quit();
	}

	public override void Back(GameObject button)
	{
		Quit(button);
	}
}
