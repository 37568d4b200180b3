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

	/// <summary>
	/// Listed before CarView on its object, so this runs before CarView.Start, which hands the
	/// controller to the paint swatches.
	/// </summary>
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
	/// Runs after CarView's ticket purchase and car animation. A car that breaks the level's or the
	/// prize match's limit is swapped for the limit car instead of starting.
	/// </summary>
	private void StartGame(GameObject btn)
	{
		if (IsLimited())
		{
			carView.ChangeToLimitCar(null);
			return;
		}
		UMengConstant.CheckFirstClickStart();
		AudioUtil.PlaySoundEffect(carView.soundContinue);
		Constant.SceneName2Load = SCENE_RACE;
		Application.LoadLevel(SCENE_LOADING);
	}

	/// <summary>
	/// A prize match enforces its "car" and "class" limits (types 3 to 6) through the fitting car;
	/// a level through CarView.CheckLimit.
	/// </summary>
	private bool IsLimited()
	{
		if (SceneConstant.isAwardRank)
		{
			return AwardRankManager.CurrentEntity.GetLimitTypeId() >= LimitInfoData.LMT_CAR
				&& CarInfoManager.AwardRankFitCarIndex != CarInfoManager.GetCurrentCarInfo().Id;
		}
		return carView.CheckLimit();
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
		else if (SceneConstant.isAwardRank)
		{
			SceneConstant.ShowCommonScene(3);
		}
		else if (carView.IsGarageEntry || entry == 0)
		{
			// The main menu; the records tab's online view is opened again from there.
			if (!carView.IsGarageEntry)
			{
				MainController.onlineLevel = LevelInfoManager.GetSelectedLevelInfo();
			}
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
