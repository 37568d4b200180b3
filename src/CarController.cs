using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controller of the garage (CarView): pages through the cars of the current class, buys and
/// upgrades them through the shop, switches the paint close-up and starts the race.
/// </summary>
public class CarController : AbstractController
{
	private const string SCENE_LOADING = "LoadingScene";
	private const string SCENE_RACE = "RaceScene";
	private const string SCENE_MAIN = "MainScene";

	/// <summary>
	/// Where Back goes, set by the opener: 0 the records tab (online view), 2 the exam screen, any
	/// other value the level select. A garage opened from the main menu (CarView.EntryEnum.garage)
	/// goes back to the main menu.
	/// </summary>
	public static int entry;

	public CommonController commonController;

	private CarView carView;

	private void Awake()
	{
		// CarView binds its buttons in Start, so its delegates are filled here.
		carView = GetComponent<CarView>();
		carView.delSelectPrev = SelectPrev;
		carView.delSelectNext = SelectNext;
		carView.delBuyCar = BuyCar;
		carView.delSwitchPaint = SwitchPaint;
		carView.delUpgrade = Upgrade;
		carView.delStartGame = StartGame;
		carView.delGotoLevelView = GotoLevelView;
		carView.delBack = Back;
	}

	private void Start()
	{
		PushView(this);
		carView.SetNeededController(this, commonController);
	}

	private void SelectPrev(GameObject btn)
	{
		SelectCar(-1);
	}

	private void SelectNext(GameObject btn)
	{
		SelectCar(1);
	}

	/// <summary>
	/// Steps through the cars of the current car's class, wrapping at either end.
	/// </summary>
	private void SelectCar(int step)
	{
		CarInfo current = CarInfoManager.GetCurrentCarInfo();
		List<CarInfo> cars = CarInfoManager.GetCurrentCarClassListInfo(current.ClassType.Id);
		int index = (cars.IndexOf(current) + step + cars.Count) % cars.Count;
		CarInfoManager.ChangeCarById(cars[index].Id);
		carView.UpdateCar();
	}

	/// <summary>
	/// BuyInfoModel takes the price and grants the car.
	/// </summary>
	private void BuyCar(GameObject btn)
	{
		BuyInfoModel.Buy(CarInfoManager.GetCurrentCarInfo().BuyShopInfo.BuyInfo, this, BuyCarSuccess, null, false);
	}

	private void BuyCarSuccess(string msg)
	{
		if (msg != null)
		{
			ToastWidget.Toast(msg);
		}
		carView.Resume();
		carView.UpdateCar();
	}

	/// <summary>
	/// A locked car must be bought first; a fully upgraded one has nothing left to buy.
	/// </summary>
	private void Upgrade(GameObject btn)
	{
		CarInfo info = CarInfoManager.GetCurrentCarInfo();
		if (info.IsLocked)
		{
			BuyCar(btn);
		}
		else if (info.UpgradeShopInfo != null)
		{
			BuyInfoModel.Buy(info.UpgradeShopInfo.BuyInfo, this, UpgradeSuccess, null, false);
		}
	}

	/// <summary>
	/// BuyInfoModel takes the price; the upgrade itself is granted here.
	/// </summary>
	private void UpgradeSuccess(string msg)
	{
		CarInfoManager.GetCurrentCarInfo().Upgrade();
		AudioUtil.PlaySoundEffect(carView.soundUpgrade);
		if (msg != null)
		{
			ToastWidget.Toast(msg);
		}
		carView.Resume();
		carView.UpdateCarInfo();
	}

	/// <summary>
	/// A tap on the showroom switches between the paint close-up and the normal view.
	/// </summary>
	private void SwitchPaint(GameObject btn)
	{
		if (carView.IsPaintView)
		{
			carView.Hide4Paint();
		}
		else
		{
			carView.Show4Paint();
		}
	}

	/// <summary>
	/// Runs after CarView's ticket purchase and car animation. A car that breaks the level's limit
	/// (types 3 and 4) is swapped for the limit car instead of starting.
	/// </summary>
	private void StartGame(GameObject btn)
	{
		if (!SceneConstant.isAwardRank && carView.CheckLimit())
		{
			carView.ChangeToLimitCar(null);
			return;
		}
		UMengConstant.CheckFirstClickStart();
		AudioUtil.PlaySoundEffect(carView.soundContinue);
		Constant.SceneName2Load = SCENE_RACE;
		Application.LoadLevel(SCENE_LOADING);
	}

	private void GotoLevelView(GameObject btn)
	{
		SceneConstant.ShowCommonScene(0);
	}

	/// <summary>
	/// The paint close-up is left first; then the garage goes back to where it was opened from.
	/// </summary>
	public override void Back(GameObject button)
	{
		if (carView.IsPaintView)
		{
			carView.Hide4Paint();
		}
		else if (carView.IsGarageEntry)
		{
			Application.LoadLevel(SCENE_MAIN);
		}
		else if (entry == 0)
		{
			// Online view: lives in the main scene.
			Application.LoadLevel(SCENE_MAIN);
		}
		else if (entry == 2)
		{
			SceneConstant.ShowCommonScene(2);
		}
		else
		{
			SceneConstant.ShowCommonScene(0);
		}
	}
}
