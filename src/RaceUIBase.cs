using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The race HUD: pause and N2O buttons, the pause screens, and the result screen at the finish.
/// A paused race has Time.timeScale 0.
/// </summary>
public class RaceUIBase : MonoBehaviour
{
	public GameObject panelHud;
	public ImageButtonWidget btnPause;
	public ImageButtonWidget btnN2O;
	public UILabel labelN2O;
	/// <summary>The result screen (NewResultController + NewResultView), hidden until the finish.</summary>
	public GameObject viewResult;

	private AbstractController mPauseController;
	// Race time (paused time left out) of each N2O fired.
	private List<float> mN2OFireTimes = new List<float>();
	private float mRaceTime;

	void Start()
	{
		btnPause.SetDelegate(Pause);
		btnN2O.SetDelegate(FireN2O);
		labelN2O.text = GameSettings.CountN2O.ToString();
	}

	void Update()
	{
		mRaceTime += Time.deltaTime;
	}

	void OnDestroy()
	{
		// Leaving the race from the pause menu must not leave the next scene paused.
		Time.timeScale = 1;
	}

	void Pause(GameObject button)
	{
		if (Time.timeScale == 0)
			return;
		Time.timeScale = 0;
		mPauseController = NewPauseController.Create();
	}

	/// <summary>
	/// Fires one N2O; with none left the race pauses on the N2O shop.
	/// </summary>
	void FireN2O(GameObject button)
	{
		if (Time.timeScale == 0)
			return;
		if (GameSettings.CountN2O == 0)
		{
			Time.timeScale = 0;
			mPauseController = NewN2OPauseController.Create(ResumeFromN2OPause);
			return;
		}
		GameSettings.AddCountN2O(-1);
		mN2OFireTimes.Add(mRaceTime);
		labelN2O.text = GameSettings.CountN2O.ToString();
	}

	void ResumeFromN2OPause(GameObject button)
	{
		UMengConstant.Resume();
		ContinueRace();
	}

	public void ContinueRace()
	{
		if (mPauseController != null)
		{
			mPauseController.Remove();
			mPauseController = null;
		}
		Time.timeScale = 1;
		labelN2O.text = GameSettings.CountN2O.ToString();
	}

	public void RestartRace()
	{
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevelName);
	}

	/// <summary>
	/// time in hundredths of a second; format 0 gives minutes:seconds.hundredths (01:05.30), any
	/// other format seconds.hundredths (65.30).
	/// </summary>
	public static string FormatSeconds(int format, int time)
	{
		if (format == 0)
		{
			return string.Format("{0:00}:{1:00}.{2:00}", time / 6000, time / 100 % 60, time % 100);
		}
		return string.Format("{0}.{1:00}", time / 100, time % 100);
	}

	/// <summary>
	/// The race's finish, with the hero's lap times in seconds (RaceManager.levelConfig.circles of
	/// them; a missing or non-positive one is a lap not finished). The level's three opponents
	/// finish on its time standards (the first on the 3-star time, the third on the 1-star time).
	/// Stars: in a time trial from the standards the hero's time meets, otherwise from the place
	/// (first 3, second 2, third 1; a knockout rewards the first two only). An exam is passed in
	/// first place, any other race is won with a star. Shows the result screen.
	/// </summary>
	public void Finish(float[] heroLapTimes)
	{
		ContinueRace();
		panelHud.SetActive(false);

		LevelInfo info = LevelInfoManager.GetSelectedLevelInfo();
		int mode = info.RaceType.Id;
		int circles = RaceManager.levelConfig.circles;
		float[] standard = info.TimeLimitPassStandard;

		RaceRegister hero = new RaceRegister(RaceManager.instance.racer, circles);
		float heroTime = 0;
		for (int i = 0; i < circles && i < heroLapTimes.Length; ++i)
		{
			heroTime += heroLapTimes[i];
			// A time trial stops when the 1-star time runs out: that lap and the later ones stay
			// unfinished (a prize match has no time limit).
			if (mode == ModeInfoData.RACE_TIME && !SceneConstant.isAwardRank && heroTime > standard[2])
				break;
			hero.laps[i].time = heroLapTimes[i];
		}
		// Each N2O fired counts in the lap that was being driven at that race time.
		foreach (float fireTime in mN2OFireTimes)
		{
			int lap = 0;
			for (float lapEnd = heroLapTimes[0]; fireTime > lapEnd && lap + 1 < System.Math.Min(circles, heroLapTimes.Length); )
				lapEnd += heroLapTimes[++lap];
			hero.laps[lap].n2oFireCount++;
		}

		List<RaceRegister> registers = new List<RaceRegister>();
		registers.Add(hero);
		// A prize match is raced against the opponents the server sent, a level against its own.
		AIInfo[] aiInfos = AIInfoManager.GetAIInfosByLevelId(info.Id);
		List<EntityAwardRankAIInfo> matchAIs = SceneConstant.isAwardRank && AwardRankManager.CurrentAIInfo != null ? AwardRankManager.CurrentAIInfo.aiList : null;
		for (int i = 0; i < (matchAIs != null ? matchAIs.Count : aiInfos.Length); ++i)
		{
			CarInfo carInfo = matchAIs != null ? CarInfoManager.GetCarInfoByGID(matchAIs[i].carId.Value) : CarInfoManager.GetCarInfoById(aiInfos[i].CarId);
			RaceVehicle vehicle = new RaceVehicle(carInfo, matchAIs != null ? matchAIs[i].aiName : aiInfos[i].RoleInfo.Name, false);
			RaceRegister register = new RaceRegister(vehicle, circles);
			for (int j = 0; j < circles; ++j)
			{
				register.laps[j].time = standard[System.Math.Min(i, 2)] / circles;
			}
			registers.Add(register);
		}

		// Knockout: after each lap but the last, the slowest car still running drives no further
		// lap (after the last lap the slowest simply finishes last).
		if (mode == ModeInfoData.RACE_LAP)
		{
			for (int lap = 0; lap < circles - 1; ++lap)
			{
				RaceRegister slowest = registers.Where(r => r.FinishedLapCount > lap)
					.OrderByDescending(r => r.laps.Take(lap + 1).Sum(l => l.time)).FirstOrDefault();
				for (int j = lap + 1; slowest != null && j < circles; ++j)
				{
					slowest.laps[j].time = 0;
				}
			}
		}

		foreach (RaceRegister register in registers)
		{
			register.Close();
		}
		// Places: more laps finished first, then the shorter time; the hero stays ahead on a tie.
		RaceRegister[] places = registers.OrderByDescending(r => r.FinishedLapCount).ThenBy(r => r.FinishedLapTime).ToArray();
		int rank = System.Array.IndexOf(places, hero) + 1;

		int star = 0;
		if (mode == ModeInfoData.RACE_TIME)
		{
			for (int i = 0; i < 3 && star == 0 && hero.isFinishedLaps; ++i)
			{
				if (hero.totalTime <= standard[i])
					star = 3 - i;
			}
		}
		else if (rank <= (mode == ModeInfoData.RACE_LAP ? 2 : 3))
		{
			star = 4 - rank;
		}
		bool isWin = (mode == ModeInfoData.RACE_EXAM ? rank == 1 : star > 0);
		bool isFirstPass = isWin && info.UnlockStars == 0;
		if (isWin && info.ChapterId != ChapterInfoData.CPT_EXAM && info.GID > GameSettings.MaxRaceLevelPassed)
		{
			GameSettings.MaxRaceLevelPassed = info.GID;
		}

		viewResult.SetActive(true);
		viewResult.GetComponent<NewResultController>().ShowResult(isWin, rank, hero, places, isFirstPass, star);
	}
}
