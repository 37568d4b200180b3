/*
 * Tests the garage view, CarView, entered from the main menu or opened straight for the selected
 * level. It covers browsing cars, buying and upgrading with coins, the class and car limits that
 * swap the player's car, and trying on paints. OpenGarage writes the static CarView.entry and only
 * then loads the common scene. Static settings such as CarView.rmdCarId, SceneConstant.isAwardRank
 * and AwardRankManager.CurrentEntity outlive a test, which is why the prize-match test resets its
 * own in a finally block.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GarageTests : TestGame
{
	private static int CurrentCar()
	{
		return CarInfoManager.GetCurrentCarInfo().Id;
	}

	/// <summary>Opens the garage for the selected level, as a level tile or the result screen does.</summary>
	private static void OpenGarage(CarView.EntryEnum entry)
	{
		CarView.entry = (int)entry;
		SceneConstant.ShowCommonScene(1);
		Player.Settle();
	}

	[Fact]
	public void GarageFromTheMainMenuChangesCarsBuysALockedOneAndUpgradesIt()
	{
		CarInfo car = CarInfoData.datas[1];
		int price = car.BuyShopInfo.PharseCurrency;
		int upgrade = ShopInfoData.datas[ShopInfoData.GOOD_URD_C13].PharseCurrency;
		StartToMainMenu();
		Player.Click("btnGarage");
		Player.Settle();
		Assert.Equal("CommonScene", Application.loadedLevelName);
		Assert.Contains(CarInfoData.datas[0].CarName, Player.Labels());

		// Prev and next step through the class, wrapping.
		Player.Click("btnPrev");
		Player.Settle();
		Assert.Equal(3, CurrentCar());
		Assert.Contains(CarInfoData.datas[3].CarName, Player.Labels());
		// Prev from car 0 wrapped to car 3. These two nexts go from 3 to 0 to 1, with a single
		// settle after both.
		Player.Click("btnNext");
		Player.Click("btnNext");
		Player.Settle();
		Assert.Equal(1, CurrentCar());
		Assert.True(car.IsLocked);
		Assert.Contains(price.ToString(), Player.Labels());

		// Enough for the car and one upgrade step, so exactly the step's price is left after the
		// purchase.
		SetCoins(price + upgrade);
		Player.Click("btnUnlockCarCoin");
		Player.Settle();
		Assert.False(car.IsLocked);
		Assert.Equal(upgrade, GameSettings.CountCoin);
		Assert.Null(Player.Button("btnUnlockCarCoin"));

		Player.Click("btnUpgrade");
		Player.Settle();
		Assert.Equal(1, car.CurrentMaxSpeedLevel);
		Assert.Equal(0, GameSettings.CountCoin);
		// The real max speed label moves to the level-1 value.
		Assert.Equal(car.UpgradeInfos[1].MaxSpeed.ToString(), Object.FindObjectOfType<CarView>().labelRealMaxSpeed.text);
	}

	[Fact]
	public void UpgradingToTheTopChargesEachStepThenShowsMaxAndSellsNoMore()
	{
		CarInfo car = CarInfoData.datas[0];
		int low = ShopInfoData.datas[ShopInfoData.GOOD_URD_C13].PharseCurrency;
		int high = ShopInfoData.datas[ShopInfoData.GOOD_URD_C45].PharseCurrency;
		// Levels 1 to 3 each cost GOOD_URD_C13's price, and levels 4 and 5 cost GOOD_URD_C45's,
		// five steps in all.
		int[] prices = { low, low, low, high, high };
		StartToMainMenu();
		Player.Click("btnGarage");
		Player.Settle();
		CarView view = Object.FindObjectOfType<CarView>();

		// Too few coins: the coin offer, and no upgrade.
		SetCoins(low - 1);
		Player.Click("btnUpgrade");
		Player.Settle();
		Player.Click("btnCancel");
		Player.Settle();
		Assert.Equal(0, car.CurrentMaxSpeedLevel);

		// Exactly the sum of all five steps, so the final 0 checks every charge.
		SetCoins(prices.Sum());
		for (int i = 0; i < prices.Length; i++)
		{
			// Before each click, the button shows the price of the next step.
			Assert.Equal(prices[i].ToString(), view.btnUpgrade.label.text);
			Player.Click("btnUpgrade");
			Player.Settle();
			Assert.Equal(i + 1, car.CurrentMaxSpeedLevel);
		}
		Assert.Equal(0, GameSettings.CountCoin);
		// At the top, the max text shows, the price label hides and every speed bar is filled.
		Assert.True(view.textMax.activeSelf);
		Assert.False(view.btnUpgrade.label.gameObject.activeSelf);
		Assert.All(view.progressMaxspeed, bar => Assert.True(bar.imgFG.gameObject.activeSelf));
		Assert.Equal(car.UpgradeInfos[CarInfo.MAX_LEVEL].MaxSpeed.ToString(), view.labelRealMaxSpeed.text);

		// A further click at the top charges nothing: the 100000 coins stay.
		SetCoins(100000);
		Player.Click("btnUpgrade");
		Player.Settle();
		Assert.Equal(CarInfo.MAX_LEVEL, car.CurrentMaxSpeedLevel);
		Assert.Equal(100000, GameSettings.CountCoin);
	}

	[Fact]
	public void ALevelsClassLimitSwitchesTheCarAndAStartWithABetterClassIsSwappedBack()
	{
		LevelInfo level = LevelInfoData.datas.First(l => l.LimitType.Id == LimitInfoData.LMT_LVL && l.LimitId == ClassInfoData.CLASS_C);
		CarInfo better = CarInfoData.datas[4];
		Assert.Equal(ClassInfoData.CLASS_B, better.ClassType.Id);
		// A class B car is unlocked and made current before the garage opens, so the class C limit
		// has to change it.
		better.Unlock();
		CarInfoManager.ChangeCarById(better.Id);
		StartToMainMenu();
		LevelInfoManager.SetSelectedLevelInfo(level.Id);

		// Opening the garage for the level puts the player in the first car of the allowed class.
		OpenGarage(CarView.EntryEnum.normal);
		Assert.Equal(0, CurrentCar());
		// Text 88 is filled with the class letter C.
		Assert.Contains(string.Format(i18n.GetString(88), "C"), Object.FindObjectOfType<CarView>().titleBar.btnDoubleLine.label.text);

		// The result screen's better-car advice may offer a car above the limit: start swaps it back.
		CarView.rmdCarId = better.Id;
		OpenGarage(CarView.EntryEnum.resultFailBetterCar);
		Assert.Equal(better.Id, CurrentCar());
		// This first btnMain only swaps back to car 0 and stays in the common scene.
		Player.Click("btnMain");
		Player.Settle();
		Assert.Equal(0, CurrentCar());
		Assert.Equal("CommonScene", Application.loadedLevelName);
		Assert.Equal(CarInfoData.datas[0].CarName, Object.FindObjectOfType<CarView>().labelCarName.text);

		// A car of the limit's own class starts.
		Player.Click("btnMain");
		// Forty frames are run here instead of settling, before the loading scene is checked.
		Player.Frames(40);
		Assert.Equal("LoadingScene", Application.loadedLevelName);
	}

	[Fact]
	public void APrizeMatchCarLimitSwapsInTheMatchCarAtTheStart()
	{
		CarInfo matchCar = CarInfoData.datas[5];
		matchCar.Unlock();
		StartToMainMenu();
		try
		{
			// A match limited by LMT_CAR to the unlocked match car, with costType and trackId both
			// 0.
			EntityAwardRank match = new EntityAwardRank { name = "Cup", costType = 0, trackId = 0, limitType = LimitInfoData.LMT_CAR, limitId = matchCar.Id };
			AwardRankManager.CurrentEntity = match;
			AwardRankController.SelectMatchLevel(match);
			SceneConstant.isAwardRank = true;
			OpenGarage(CarView.EntryEnum.normal);
			Assert.Equal(0, CurrentCar());
			// The garage opens on car 0, and text 89 names the required match car.
			Assert.Contains(string.Format(i18n.GetString(89), matchCar.CarName), Object.FindObjectOfType<CarView>().titleBar.btnDoubleLine.label.text);

			Player.Click("btnMain");
			Player.Settle();
			// btnMain swaps the match car in and stays in the common scene.
			Assert.Equal(matchCar.Id, CurrentCar());
			Assert.Equal(matchCar.CarName, Object.FindObjectOfType<CarView>().labelCarName.text);
			Assert.Equal("CommonScene", Application.loadedLevelName);
		}
		finally
		{
			SceneConstant.isAwardRank = false;
			AwardRankManager.CurrentEntity = null;
		}
	}

	[Fact]
	public void ALockedPaintComesOffWhenThePaintPanelClosesOrTheCarChanges()
	{
		CarInfo car = CarInfoData.datas[0];
		// Paint 2 is unlocked; paint 3 stays locked.
		car.PaintArray[2].Unlock();
		StartToMainMenu();
		Player.Click("btnGarage");
		Player.Settle();
		CarShowWidget show = Object.FindObjectOfType<CommonController>().carShowWidget;

		// A locked paint can be tried on, but closing the panel puts paint 0 back; a bought one stays.
		foreach (string click in new[] { "btnFunction", "ItemPaint3" })
		{
			Player.Click(click);
			Player.Settle();
		}
		// btnFunction opened the paint panel and ItemPaint3 tried paint 3 on; both the car's
		// selection and the shown widget follow it.
		Assert.Equal(3, car.GetCurrentSelectedPaintIndex());
		Assert.Same(car.PaintArray[3], show.PaintInfo);
		Player.Click("btnFunction");
		Player.Settle();
		Assert.Equal(0, car.GetCurrentSelectedPaintIndex());
		Assert.Same(car.PaintArray[0], show.PaintInfo);
		// Paint 2, being unlocked, stays on after the panel closes.
		foreach (string click in new[] { "btnFunction", "ItemPaint2", "btnFunction" })
		{
			Player.Click(click);
			Player.Settle();
		}
		Assert.Equal(2, car.GetCurrentSelectedPaintIndex());
		Assert.Same(car.PaintArray[2], show.PaintInfo);

		// Leaving the car with a locked paint on: back on it, paint 0 is shown.
		foreach (string click in new[] { "btnFunction", "ItemPaint3", "btnNext", "btnPrev" })
		{
			Player.Click(click);
			Player.Settle();
		}
		Assert.Equal(0, CurrentCar());
		Assert.Equal(0, car.GetCurrentSelectedPaintIndex());
		Assert.Same(car.PaintArray[0], show.PaintInfo);
	}
}
