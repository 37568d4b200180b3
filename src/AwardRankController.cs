using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controller of the prize-match screen (AwardRankView on the same object): loads the match list,
/// opens a match's leaderboard (ViewAwardRankOnline), checks the entry fee, gets the opponents and
/// goes on to the garage, and claims an award after the player-info dialog.
/// </summary>
public class AwardRankController : AbstractController
{
	/// <summary>The open leaderboard; ViewAwardRankOnline sets and clears it.</summary>
	[System.NonSerialized]
	public ViewAwardRankOnline awardRankView;

	private AwardRankView view;
	private UIEventListener.VoidDelegate delAwardDone;
	private int rankClosedFrame = -1;

	private void Awake()
	{
		view = GetComponent<AwardRankView>();
		view.delSelectPrev = SelectPrev;
		view.delSelectNext = SelectNext;
		view.delShowMatch = ShowMatch;
		view.delBack = Back;
	}

	private void Start()
	{
		PushView(this);
		GetMatchList(null);
	}

	private void GetMatchList(GameObject go)
	{
		view.ShowWaiting(true, i18n.GetString(27) + "...");
		OnlineController.Instance.GetMatchList(OnMatchList);
	}

	private void OnMatchList(object request, object response, int error)
	{
		view.ShowWaiting(false, string.Empty);
		if (error != (int)Constant.ErrorCode.NO_ERROR)
		{
			OnlineController.Instance.ShowErrorMessage(error, gameObject, GetMatchList, Back);
			return;
		}
		AwardRankManager.Instance.SetEntityAwardRanks((List<EntityAwardRank>)response);
		view.Init();
		// Back from a race started on a leaderboard: that leaderboard opens again.
		if (AwardRankView.FromAwardRank)
		{
			AwardRankView.FromAwardRank = false;
			if (AwardRankManager.Instance.GetCurrentEntity() != null)
			{
				ShowMatch(null);
			}
		}
	}

	private void SelectPrev(GameObject go)
	{
		AwardRankManager.Instance.PrewPage();
		view.ShowCurrentPage();
	}

	private void SelectNext(GameObject go)
	{
		AwardRankManager.Instance.NextPage();
		view.ShowCurrentPage();
	}

	/// <summary>Opens the leaderboard of the current match.</summary>
	private void ShowMatch(GameObject go)
	{
		AwardRankManager.CurrentEntity = AwardRankManager.Instance.GetCurrentEntity();
		view.HidePanMain();
		ViewAwardRankOnline.Show(this, null, AwardRankManager.Instance.CurrentItem, OnRankClosed);
	}

	private void OnRankClosed(GameObject go, bool state)
	{
		rankClosedFrame = Time.frameCount;
		view.ShowPanMain();
		// Paging on the leaderboard may have changed the match; a claim changes its button.
		view.ShowCurrentPage();
		view.RefreshButtons();
	}

	/// <summary>Too few coins for the entry fee: offers the coin pack that covers the shortfall.</summary>
	public void BuyMatchCoin()
	{
		BuyInfoModel.OfferCoins(AwardRankManager.CurrentEntity.costValue.Value, this, OnCoinBought, null);
	}

	/// <summary>Once the pack is paid, the match start is tried again with the new coins.</summary>
	private void OnCoinBought(string msg)
	{
		NewTitleBarInfoWidget.UpdateDataAfterGetReward();
		awardRankView.StartGame();
	}

	/// <summary>Asks the server to start the current match; its answer holds the opponents.</summary>
	public void DoGetMatchStartInfo()
	{
		OnlineController.Instance.GetMatchStartInfo(OnMatchStartInfo);
	}

	private void RetryMatchStartInfo(GameObject go)
	{
		awardRankView.ShowWaiting(true, i18n.GetString(177) + "...");
		DoGetMatchStartInfo();
	}

	private void OnMatchStartInfo(object request, object response, int error)
	{
		// The leaderboard was closed while waiting: the player gave up the start.
		if (awardRankView == null)
		{
			return;
		}
		awardRankView.ShowWaiting(false, i18n.GetString(27) + "...");
		if (error != (int)Constant.ErrorCode.NO_ERROR)
		{
			OnlineController.Instance.ShowErrorMessage(error, awardRankView.gameObject, RetryMatchStartInfo);
			return;
		}
		EntityAwardRank entity = AwardRankManager.CurrentEntity;
		AwardRankManager.CurrentAIInfo = (ResponseAwardRankAIInfo)response;
		if (!entity.isMatchFree())
		{
			GameSettings.AddCountCoin(-entity.costValue.Value);
		}
		SelectMatchLevel(entity);
		SceneConstant.isAwardRank = true;
		RaceManager.IsNormal = true;
		awardRankView.Hide(true);
		SceneConstant.ReplaceScene(this, 3, SceneConstant.GARAGE);
	}

	/// <summary>The race runs on a time-trial level of the match's track.</summary>
	public static void SelectMatchLevel(EntityAwardRank entity)
	{
		foreach (LevelInfo info in LevelInfoData.datas)
		{
			if (info.TrackInfo.Id == entity.trackId.Value && info.RaceType.Id == ModeInfoData.RACE_TIME)
			{
				LevelInfoManager.SetSelectedLevelInfo(info.Id);
				return;
			}
		}
	}

	/// <summary>Asks for the player's contact data and sends it to claim the current match's award.</summary>
	public void ShowInputDialog(UIEventListener.VoidDelegate onDone)
	{
		delAwardDone = onDone;
		ComponentConstant.CreateInputDialog(null, null, this, i18n.GetString(201), i18n.GetString(609),
			GameSettings.HeroName, GameSettings.RealName, GameSettings.PhoneNumber, true, true, true, true,
			ComponentConstant.UPDATE_INFO_TYPE_GET_AWARD, OnInputConfirm);
	}

	private void OnInputConfirm(GameObject go, int type, bool confirm)
	{
		if (confirm)
		{
			ClaimAward(go);
		}
	}

	private void ClaimAward(GameObject go)
	{
		OnlineController.Instance.ClaimAward(OnAwardClaimed);
	}

	private void OnAwardClaimed(object request, object response, int error)
	{
		if (error != (int)Constant.ErrorCode.NO_ERROR)
		{
			OnlineController.Instance.ShowErrorMessage(error, gameObject, ClaimAward);
			return;
		}
		AwardRankManager.CurrentEntity.SetPrefabValue(EntityAwardRank.InterfaceEnum.writeAwardInfo, true);
		delAwardDone(null);
	}

	public override void Back(GameObject button)
	{
		// The leaderboard closes itself on the same back key.
		if (awardRankView != null || rankClosedFrame == Time.frameCount)
		{
			return;
		}
		Application.LoadLevel("MainScene");
	}
}
