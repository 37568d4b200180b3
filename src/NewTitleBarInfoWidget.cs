using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Top bar of the level, exam, garage and prize-match screens: back button, title (one or two
/// lines), the garage's class tabs, and the coin and N2O counters, each opening its shop drawer.
/// </summary>
public class NewTitleBarInfoWidget : AbstractWidget
{
	private const int SHOP_ROW_HEIGHT = 100;
	private const int SHOP_OFFSET_IN = 120;
	private const int SHOP_OFFSET_OUT = 600;

	public LabelButtonWidget btnBack;
	public LabelButtonWidget btnSingleLine;
	public LabelButtonWidget btnDoubleLine;
	public LabelButtonWidget btnS;
	public LabelButtonWidget btnA;
	public LabelButtonWidget btnB;
	public LabelButtonWidget btnC;
	public LabelButtonWidget btnCoin;
	public LabelButtonWidget btnN2O;
	// Made in Awake: the bar itself carries a DrawerAnimationWidget, which a serialized field of
	// that type would be filled with.
	[System.NonSerialized]
	public DrawerAnimationWidget panelN2OShop;
	[System.NonSerialized]
	public DrawerAnimationWidget panelCoinShop;

	/// <summary>Called when HideAllPanels has closed the shops.</summary>
	public UIEventListener.VoidDelegate delBackToLastView;

	private AbstractController mController;

	// Every bar alive, for UpdateDataAfterGetReward.
	private static List<NewTitleBarInfoWidget> mBars = new List<NewTitleBarInfoWidget>();

	void Awake()
	{
		mBars.Add(this);
		btnBack.SetLabel(75);
		btnCoin.SetDelegate(ShowCoinShop);
		btnN2O.SetDelegate(ShowN2OShop);
		panelCoinShop = CreateShop("panelCoinShop", ShopInfoManager.ShopType.SHOP_COIN);
		panelN2OShop = CreateShop("panelN2OShop", ShopInfoManager.ShopType.SHOP_N2O);
		btnS.Hide();
		btnA.Hide();
		btnB.Hide();
		btnC.Hide();
		UpdateData(null);
	}

	void OnDestroy()
	{
		mBars.Remove(this);
	}

	/// <summary>Refreshes the counters of every bar, after coins or N2O changed.</summary>
	public static void UpdateDataAfterGetReward()
	{
		foreach (NewTitleBarInfoWidget bar in mBars)
		{
			bar.UpdateData(null);
		}
	}

	/// <summary>The controller purchases from the shops are made for (their dialogs' parent).</summary>
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		mController = controller;
	}

	public void SetStateSingleLine(string title, UIEventListener.VoidDelegate delClick)
	{
		btnDoubleLine.Hide();
		btnSingleLine.Show();
		btnSingleLine.SetLabel(title);
		btnSingleLine.SetDelegate(delClick);
	}

	public void SetStateDoubleLine(string line1, string line2, UIEventListener.VoidDelegate delClick)
	{
		btnSingleLine.Hide();
		btnDoubleLine.Show();
		btnDoubleLine.SetLabel(line1 + "\n" + line2);
		btnDoubleLine.SetDelegate(delClick);
	}

	/// <summary>Shows the garage's class tabs with their handlers.</summary>
	public void SetChangeClass(UIEventListener.VoidDelegate delC, UIEventListener.VoidDelegate delB, UIEventListener.VoidDelegate delA, UIEventListener.VoidDelegate delS)
	{
		btnC.SetDelegate(delC);
		btnB.SetDelegate(delB);
		btnA.SetDelegate(delA);
		btnS.SetDelegate(delS);
		btnC.Show();
		btnB.Show();
		btnA.Show();
		btnS.Show();
	}

	public void UpdateData(GameObject go)
	{
		btnCoin.SetLabel(GameSettings.CountCoin.ToString());
		btnN2O.SetLabel(GameSettings.CountN2O.ToString());
	}

	public void HideAllPanels()
	{
		panelCoinShop.Out();
		panelN2OShop.Out();
		if (delBackToLastView != null)
		{
			delBackToLastView(null);
		}
	}

	private void ShowCoinShop(GameObject button)
	{
		ToggleShop(panelCoinShop);
	}

	private void ShowN2OShop(GameObject button)
	{
		ToggleShop(panelN2OShop);
	}

	/// <summary>Opens the drawer, or closes it when it is open; the other one closes.</summary>
	private void ToggleShop(DrawerAnimationWidget panel)
	{
		bool open = panel.gameObject.activeSelf;
		panelCoinShop.Out();
		panelN2OShop.Out();
		if (!open)
		{
			panel.In();
		}
	}

	/// <summary>
	/// A closed drawer sliding down below the bar, with one button per pack of the active shop
	/// table: name, amount and price.
	/// </summary>
	private DrawerAnimationWidget CreateShop(string name, ShopInfoManager.ShopType type)
	{
		GameObject drawer = new GameObject(name);
		drawer.transform.parent = transform;
		DrawerAnimationWidget panel = drawer.AddComponent<DrawerAnimationWidget>();
		panel.positionOffSetIn = new Vector2(0, -SHOP_OFFSET_IN);
		panel.positionOffSetOut = new Vector2(0, SHOP_OFFSET_OUT);
		panel.Out();
		List<ShopInfo> infos = ShopInfoManager.GetShopInfoByShopType(type.ToString());
		for (int i = 0; i < infos.Count; i++)
		{
			ShopInfo info = infos[i];
			GameObject go = new GameObject("item" + i);
			go.transform.parent = panel.transform;
			go.transform.localPosition = new Vector3(0, -SHOP_ROW_HEIGHT * i, 0);
			LabelButtonWidget row = go.AddComponent<LabelButtonWidget>();
			row.label = go.AddComponent<UILabel>();
			string price = info.PharseType.Id == TypeInfoData.TYPE_RMB
				? string.Format(i18n.GetString(481), info.PharseCurrency / 100f)
				: string.Format(i18n.GetString(70), info.PharseCurrency);
			row.SetLabel(i18n.GetString(info.GoodNameId) + " x" + info.GoodAmountOrId + "  " + price);
			row.SetDelegate(delegate(GameObject button) { Buy(info); });
		}
		return panel;
	}

	private void Buy(ShopInfo info)
	{
		BuyInfoModel.Buy(info.BuyInfo, mController, Bought, null, false);
	}

	private void Bought(string msg)
	{
		UpdateDataAfterGetReward();
		if (msg != null)
		{
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		}
	}
}
