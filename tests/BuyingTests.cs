/*
 * Drives purchases through BuyInfoModel and the shop dialogs, both by direct calls and by clicking
 * through the main menu with the TestGame Player helpers. Buy wires the success callback into
 * success and the failure callback into fails, which the tests read afterwards. xUnit makes a new
 * instance for each test, so both start at null and 0. In these runs a plain click on a billing
 * confirm is refused, while the paid path goes through ClickPaid. So every refused path must leave
 * coins, N2O and item states unchanged, and each dialog must close or stay as its flow expects.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BuyingTests : TestGame
{
	private string success;
	private int fails;

	private void Buy(BuyInfo info, AbstractController parent)
	{
		// Settling runs the frames that open or close the dialogs shown under a controller. The
		// null-parent tests assert straight after the call, so their result is already in place
		// without settling.
		BuyInfoModel.Buy(info, parent, msg => success = msg, go => fails++, false);
		if (parent != null)
			Player.Settle();
	}

	[Fact]
	public void GiftFromTheMainMenuIsRefusedByBillingAndTheDialogStays()
	{
		StartToMainMenu();
		int coins = GameSettings.CountCoin;
		Player.Click("btnGiftFirst");
		Player.Settle();
		// The gift dialog shows the gift goods' name before anything is bought.
		Assert.Contains(i18n.GetString(ShopInfoData.datas[ShopInfoData.GOOD_GIFT_1].GoodNameId), Player.Labels());

		Player.Click("btnConfirm");
		Player.Settle();
		// A refused payment keeps the dialog open and grants nothing, so the gift button is still
		// offered afterwards.
		Assert.NotNull(Object.FindObjectOfType<GiftDialogView>());
		Assert.False(ShopInfoData.datas[ShopInfoData.GOOD_GIFT_1].IsGot);
		Assert.Equal(coins, GameSettings.CountCoin);
		Assert.Equal(0, GameSettings.CountN2O);
		Assert.NotNull(Player.Button("btnGiftFirst"));
	}

	[Fact]
	public void CoinPurchaseWithEnoughCoinsTakesThemAndGrantsTheGoods()
	{
		// A car, at exactly its price.
		CarInfo car = CarInfoData.datas[1];
		BuyInfo carInfo = car.BuyShopInfo.BuyInfo;
		Assert.Equal(TypeInfoData.TYPE_COIN, carInfo.TypeCurrency);
		// Exactly the price, so a correct charge leaves 0 coins.
		SetCoins(carInfo.Currency);
		Buy(carInfo, null);
		Assert.Equal(0, GameSettings.CountCoin);
		Assert.False(car.IsLocked);
		Assert.Equal(string.Format(i18n.GetString(598), car.CarName), success);
		// The first car, free, is a car in every pay way's table, as the others are.
		foreach (ShopInfo[] table in new[] { ShopInfoData.datas, ShopInfoIOSData.datas, ShopInfoAXData.datas, ShopInfoCTData.datas, ShopInfoMIData.datas, ShopInfoMMData.datas, ShopInfoQHData.datas })
			Assert.Equal(BuyInfoModel.ITEM_CAR, table[ShopInfoData.GOOD_CAMARO].BuyInfo.TypeItem);

		// An exam ticket admits to its exam.
		BuyInfo ticket = ShopInfoData.datas[ShopInfoData.GOOD_TKT_RANK3].BuyInfo;
		// Five coins over the price, so exactly 5 must remain after the charge.
		SetCoins(ticket.Currency + 5);
		Buy(ticket, null);
		Assert.Equal(5, GameSettings.CountCoin);
		// The RANK3 ticket is expected to open the exam two past FIRST_EXAM_LEVEL.
		Assert.True(LevelInfoManager.IsExamBuyed(BuyInfoModel.FIRST_EXAM_LEVEL + 2));
		Assert.Equal(0, fails);
	}

	[Fact]
	public void TooFewCoinsOfferTheSuitedPackAndTheCarIsBoughtOnceThePackIsPaid()
	{
		StartToMainMenu();
		MainController main = Object.FindObjectOfType<MainController>();
		// A car dearer than the smallest pack, short by less than that pack: the pack covers the shortfall.
		CarInfo car = CarInfoData.datas[3];
		BuyInfo info = car.BuyShopInfo.BuyInfo;
		ShopInfo pack = ShopInfoManager.GetShopInfoByShopType("SHOP_COIN")[0];
		Assert.True(info.Currency > pack.GoodAmountOrId);
		int lack = 8000;
		// The player is 8000 coins short, and text 509 shows the price together with that 8000.
		SetCoins(info.Currency - lack);

		Buy(info, main);
		DialogBuyWithCoinView dialog = Object.FindObjectOfType<DialogBuyWithCoinView>();
		Assert.Equal(string.Format(i18n.GetString(509), info.Currency, lack), dialog.labelLackCoin.text);
		// PharseCurrency is divided by 100 in integer arithmetic for the suggested pack's text;
		// StartsWith allows more text after it.
		Assert.StartsWith(string.Format(i18n.GetString(510), pack.PharseCurrency / 100, pack.GoodAmountOrId), dialog.labelSuggestCoin.text);
		Player.Click("btnCancel");
		Player.Settle();
		Assert.Null(Object.FindObjectOfType<DialogBuyWithCoinView>());
		// Cancelling the coin offer calls the failure callback once.
		Assert.Equal(1, fails);

		// The pack goes to billing, which refuses: nothing changes.
		Buy(info, main);
		Player.Click("btnConfirm");
		Player.Settle();
		// A refused billing adds a second failure and leaves the coins and the car's lock
		// unchanged.
		Assert.Equal(2, fails);
		Assert.Equal(info.Currency - lack, GameSettings.CountCoin);
		Assert.True(car.IsLocked);

		// Paid: the pack's coins come in and the car is bought with them.
		Buy(info, main);
		ClickPaid("btnConfirm");
		Assert.False(car.IsLocked);
		// Coins trace as (price - 8000) + pack - price, so pack - 8000 remain.
		Assert.Equal(pack.GoodAmountOrId - lack, GameSettings.CountCoin);
		Assert.Equal(string.Format(i18n.GetString(598), car.CarName), success);
		Assert.Null(Object.FindObjectOfType<DialogBuyWithCoinView>());
	}

	[Fact]
	public void RealMoneyPurchaseIsRefusedByBillingAndGrantsNothing()
	{
		BuyInfo n2o = ShopInfoData.datas[ShopInfoData.GOOD_N2O_1].BuyInfo;
		Assert.Equal(TypeInfoData.TYPE_RMB, n2o.TypeCurrency);
		int coins = GameSettings.CountCoin;
		Buy(n2o, null);
		// The failure arrives during the call, without settling, and success stays null.
		Assert.Equal(1, fails);
		Assert.Null(success);
		Assert.Equal(0, GameSettings.CountN2O);
		Assert.Equal(coins, GameSettings.CountCoin);
	}

	[Fact]
	public void CommonDialogConfirmCancelAndBackCallTheirCallbackAndClose()
	{
		StartToMainMenu();
		MainController main = Object.FindObjectOfType<MainController>();
		List<string> calls = new List<string>();
		// The same dialog is opened three times, once for each way to close it. The back key runs
		// the cancel callback, as the expected list shows.
		foreach (string action in new[] { "btnConfirm", "btnCancel", "back" })
		{
			ComponentConstant.CreateDialog(null, main, "Title", "Sure?", go => calls.Add("confirm"), go => calls.Add("cancel"));
			Player.Settle();
			Assert.Contains("Sure?", Player.Labels());
			if (action == "back")
				Player.Back();
			else
				Player.Click(action);
			Player.Settle();
			Assert.Null(Object.FindObjectOfType<DialogCommonView>());
		}
		Assert.Equal(new[] { "confirm", "cancel", "cancel" }, calls);
		// Back closed the dialog, not the main menu under it.
		Assert.False(Application.quitRequested);
		Assert.Equal("MainScene", Application.loadedLevelName);
	}

	[Fact]
	public void InputDialogChecksTheFieldsItIsToldToCheck()
	{
		StartToMainMenu();
		MainController main = Object.FindObjectOfType<MainController>();
		GameSettings.HeroName = "Ann";
		List<(int, bool)> answers = new List<(int, bool)>();
		UIEventListener.IntDelegate answer = (go, type, confirmed) => answers.Add((type, confirmed));
		// The three true flags ask for the nick, real name and phone checks, as the later
		// all-false call shows. The 7 is echoed back to the callback as its type.
		ComponentConstant.CreateInputDialog(null, null, main, "Info", "Hint", GameSettings.HeroName, "", "", true, true, true, false, 7, answer);
		Player.Settle();

		// Each failed check shows its message and keeps the dialog; nothing is saved.
		var cases = new (string nick, string name, string phone, int error)[] {
			("", "Bob Li", "13800138000", 601), ("Bob", " ", "13800138000", 602),
			("Bob", "Bob Li", "1380013800", 603), ("Bob", "Bob Li", "1380013800x", 603) };
		foreach (var c in cases)
		{
			Player.Type("inputNickName", c.nick);
			Player.Type("inputRealName", c.name);
			Player.Type("inputPhoneNumber", c.phone);
			Player.Click("btnConfirm");
			Player.Settle();
			Assert.Contains(i18n.GetString(c.error), Player.Labels());
			Assert.NotNull(Object.FindObjectOfType<InputCommonView>());
		}
		Assert.Empty(answers);
		Assert.Equal("Ann", GameSettings.HeroName);

		// The fields keep their last typed values, Bob and Bob Li. The spaces around the phone
		// number are cut off before it is checked and saved.
		Player.Type("inputPhoneNumber", " 13800138000 ");
		Player.Click("btnConfirm");
		Player.Settle();
		Assert.Equal(new[] { (7, true) }, answers);
		Assert.Equal(("Bob", "Bob Li", "13800138000"), (GameSettings.HeroName, GameSettings.RealName, GameSettings.PhoneNumber));
		Assert.Null(Object.FindObjectOfType<InputCommonView>());

		// Unchecked fields may stay empty (an empty nick name keeps the old one); cancel saves nothing.
		ComponentConstant.CreateInputDialog(null, null, main, "Info", "Hint", "", "", "", false, false, false, false, 3, answer);
		Player.Settle();
		Player.Click("btnConfirm");
		Player.Settle();
		Assert.Equal(("Bob", "", ""), (GameSettings.HeroName, GameSettings.RealName, GameSettings.PhoneNumber));
		// Cancel reports false with its type, 4, and saves none of Zed, Z or 1.
		ComponentConstant.CreateInputDialog(null, null, main, "Info", "Hint", "Zed", "Z", "1", true, true, true, false, 4, answer);
		Player.Settle();
		Player.Click("btnCancel");
		Player.Settle();
		Assert.Equal(new[] { (7, true), (3, true), (4, false) }, answers);
		Assert.Equal("Bob", GameSettings.HeroName);
		Assert.Null(Object.FindObjectOfType<InputCommonView>());
	}
}
