using UnityEngine;

/// <summary>
/// Races against a replay from a prize match's leaderboard: OnlineController.GetReplayFile keeps
/// the downloaded replay here, StartGhostsGame starts the race against it.
/// </summary>
public class RaceGhostManager
{
	private const string SCENE_LOADING = "LoadingScene";
	private const string SCENE_RACE = "RaceScene";

	/// <summary>The downloaded replay file's content, null when none.</summary>
	public static string ReplayData;

	/// <summary>
	/// A replay race of the current match: its track and laps, no opponents but the ghost; the
	/// loading screen goes straight on (RaceManager.IsNormal false).
	/// </summary>
	public static void StartGhostsGame()
	{
		SceneConstant.isAwardRank = true;
		RaceManager.IsNormal = false;
		AwardRankView.FromAwardRank = true;
		AwardRankController.SelectMatchLevel(AwardRankManager.CurrentEntity);
		Constant.SceneName2Load = SCENE_RACE;
		Application.LoadLevel(SCENE_LOADING);
	}
}
