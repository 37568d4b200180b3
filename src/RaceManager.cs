using UnityEngine;

/// <summary>
/// The race scene's singleton: the level's race settings, the hero's vehicle and the race HUD
/// (raceUI) that the pause and result screens talk to. The driving itself is not part of this
/// build.
/// </summary>
public class RaceManager : MonoBehaviour
{
	public static RaceManager instance;
	public static LevelConfig levelConfig;

	/// <summary>
	/// False only for a prize race that plays a replay (ghost); the prize-match code sets it. The
	/// loading screen then continues at once.
	/// </summary>
	private static bool bIsNormal = true;

	public RaceUIBase raceUI;
	public RaceVehicle racer;

	/// <summary>The hero's car model and paint, from the factories' caches.</summary>
	private GameObject mHeroCar;
	private Material mHeroPaint;

	public static bool IsNormal									{ get{ return bIsNormal; } set{ bIsNormal = value; } }

	private void Awake()
	{
		instance = this;
		// A prize match drives the match's laps; any other race the selected level's.
		levelConfig = new LevelConfig(SceneConstant.isAwardRank ? AwardRankManager.CurrentEntity.trackLap.Value : LevelInfoManager.GetSelectedLevelInfo().RoundAmount);

		CarInfo carInfo = CarInfoManager.GetCurrentCarInfo();
		racer = new RaceVehicle(carInfo, GameSettings.HeroName, true);
		mHeroCar = CarFacotry.GetCar(racer.carGid);
		mHeroPaint = MaterialFactory.GetMaterial("Paint" + carInfo.GetCurrentSelectedPaint().GID);
	}
}
