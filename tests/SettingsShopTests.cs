/*
 * Checks the settings dialog and the shop tables. Switch clicks change GameSettings and are read
 * back after a restart, and the pay way picks which table ShopInfoData.datas points at. Shop
 * lookups group entries by type and pick the smallest pack that covers a shortfall.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SettingsShopTests : TestGame
{
	[Fact]
	public void SettingsSwitchesAreSavedAndReadBackAfterARestart()
	{
		StartToMainMenu();
		Player.Click("btnSetting");
		Player.Settle();
		// Each click hits the widget for the current state and flips it, giving sound off, music
		// off, G_CONTROL and the first-person view.
		Player.Click("widgetSoundOn");
		Player.Click("widgetMusicOn");
		Player.Click("widgetGravityOff");
		Player.Click("widgetFirstSightOff");
		Assert.Equal(0, GameSettings.SoundSwitch);
		Assert.Equal(0, GameSettings.MusicSwitch);
		Assert.False(GameObject.FindGameObjectWithTag("SoundBackground").audio.isPlaying);
		Assert.Equal(ConstGame.G_CONTROL, GameSettings.ControlWay);
		Assert.Equal(ConstGame.FIRST_VIEW, GameSettings.DriveView);
		Player.Click("btnConfirm");
		Player.Settle();
		Assert.Null(Object.FindObjectOfType<NewSettingView>());

		// Reload rereads the saved prefs, so the widgets shown after the restart come from
		// storage, with the Off widgets showing for sound and music.
		PlayerPrefs.Reload();
		StartToMainMenu();
		Player.Click("btnSetting");
		Player.Settle();
		Assert.NotNull(Player.Button("widgetSoundOff"));
		Assert.NotNull(Player.Button("widgetMusicOff"));
		Assert.NotNull(Player.Button("widgetFirstSightOn"));
		Assert.Null(Player.Button("widgetSoundOn"));
	}

	[Fact]
	public void PayWaySwitchChangesTheShopTableAndBack()
	{
		StartToMainMenu();
		ShopInfo[] before = ShopInfoData.datas;
		Player.Click("btnSetting");
		Player.Settle();
		// Switching away from Alipay sets pay way 1 and points datas at the MI table array itself;
		// switching back restores the very array held before.
		Player.Click("widgetAlipayOff");
		Assert.Equal(1, GameSettings.PayWay);
		Assert.Same(ShopInfoMIData.datas, ShopInfoData.datas);
		Assert.Equal(3, ShopInfoManager.GetShopInfoByShopType("SHOP_N2O").Count);
		Player.Click("widgetAlipayOn");
		Assert.Equal(0, GameSettings.PayWay);
		Assert.Same(before, ShopInfoData.datas);
	}

	[Fact]
	public void EachPayWayHasItsTableAndUnknownOnesKeepTheCurrent()
	{
		ShopInfo[] start = ShopInfoData.datas;
		try
		{
			// Pay-way values paired with the table each one selects; 256 and 512 share the AX
			// table.
			var tables = new (int payWay, ShopInfo[] table)[] { (1, ShopInfoMMData.datas), (64, ShopInfoQHData.datas),
				(1073741824, ShopInfoIOSData.datas), (256, ShopInfoAXData.datas), (512, ShopInfoAXData.datas), (1024, ShopInfoMIData.datas) };
			foreach (var (payWay, table) in tables)
			{
				Payment.SetActivePlugin(payWay);
				ShopInfoManager.PreparePayChannel();
				Assert.Same(table, ShopInfoData.datas);
			}
			// 4 matches no table, so the MI table left by the last pair stays in place, and
			// RestorePayChannel keeps it too.
			Payment.SetActivePlugin(4);
			ShopInfoManager.PreparePayChannel();
			Assert.Same(ShopInfoMIData.datas, ShopInfoData.datas);
			ShopInfoManager.RestorePayChannel();
			Assert.Same(ShopInfoMIData.datas, ShopInfoData.datas);
		}
		finally
		{
			// Puts the plugin and the table back so later tests start from the first channel.
			Payment.SetActivePlugin(1);
			ShopInfoData.datas = start;
			ShopInfoManager.PreparePayChannel();
		}
	}

	[Fact]
	public void EntriesAreGroupedByShopTypeInTableOrder()
	{
		ShopInfoManager.PreparePayChannel();
		var coins = ShopInfoManager.GetShopInfoByShopType("SHOP_COIN");
		// Coin entries keep their table order, and an unknown type gives an empty list rather than
		// null.
		Assert.Equal(new[] { 0, 1, 2 }, coins.Select(s => s.Id));
		Assert.Equal(16, ShopInfoManager.GetShopInfoByShopType("SHOP_CAR").Count);
		Assert.Equal(new[] { 75 }, ShopInfoManager.GetShopInfoByShopType("SHOP_HIDE").Select(s => s.Id));
		Assert.Empty(ShopInfoManager.GetShopInfoByShopType("SHOP_NONE"));
	}

	[Fact]
	public void SuitedPackIsTheSmallestThatCoversTheShortfall()
	{
		ShopInfoManager.PreparePayChannel();
		var coins = ShopInfoManager.GetShopInfoByShopType("SHOP_COIN");
		var n2o = ShopInfoManager.GetShopInfoByShopType("SHOP_N2O");
		// A shortfall of 1 takes the first coin pack, and one more than its amount takes the
		// second. Far past the largest pack, coins give that largest pack while N2O gives null,
		// and a shortfall of zero gives null.
		Assert.Same(coins[0], ShopInfoManager.GetSuitedShopInfo("SHOP_COIN", 1));
		Assert.Same(coins[1], ShopInfoManager.GetSuitedShopInfo("SHOP_COIN", coins[0].GoodAmountOrId + 1));
		Assert.Same(coins[2], ShopInfoManager.GetSuitedShopInfo("SHOP_COIN", coins[2].GoodAmountOrId * 10));
		Assert.Null(ShopInfoManager.GetSuitedShopInfo("SHOP_N2O", n2o[2].GoodAmountOrId + 1));
		Assert.Null(ShopInfoManager.GetSuitedShopInfo("SHOP_COIN", 0));
	}
}
