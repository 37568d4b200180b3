using UnityEngine;

/// <summary>
/// Controller of the race result screen. It sits before NewResultView on the same object, so its
/// Awake fills delContinue and delRetry before NewResultView.Awake binds them.
/// </summary>
public class NewResultController : AbstractController
{
	NewResultView resultView;

	void Awake()
	{
		resultView = GetComponent<NewResultView>();
		resultView.delContinue = Continue;
		resultView.delRetry = Retry;
		resultView.delReturnToLevel = Continue;
		resultView.delBackToCarView = BackToCarView;
		resultView.delViewOnline = ShowOnline;
	}

	void Start()
	{
		this.PushView(this);
	}

	/// <summary>
	/// Shows the result of the race that just ended; the screen's object must be active.
	/// </summary>
	public void ShowResult(bool isWin, int rank, RaceRegister hero, RaceRegister[] registers, bool isFirstPass, int star)
	{
		resultView.UpdateResult(isWin, rank, hero, registers, isFirstPass, star);
		if (isWin)
		{
			resultView.PlaySoundWin(new float[] { 0 });
		}
	}

	void Continue(GameObject button)
	{
		SceneConstant.ShowCommonScene(0);
	}

	void Retry(GameObject button)
	{
		RaceManager.instance.raceUI.RestartRace();
	}

	void BackToCarView(GameObject button)
	{
		SceneConstant.ShowCommonScene(SceneConstant.GARAGE);
	}

	/// <summary>
	/// The online records of this level (or exam), over the result screen.
	/// </summary>
	void ShowOnline(GameObject button)
	{
		ViewOnline.ShowRecords(null, resultView.parentPan, LevelInfoManager.GetSelectedLevelInfo());
	}

	public override void Back(GameObject button)
	{
		Continue(null);
	}
}
