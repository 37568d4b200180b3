using UnityEngine;

/// <summary>
/// The leaderboard of the current prize match: rank, avatar, name, car, time and a replay button
/// on the runs whose replay the server holds.
/// </summary>
public class MatchDataProvider : TableDataProvider
{
	private UIEventListener.VoidDelegate mClick;

	public MatchDataProvider()
	{
		columns = 6;
		mResponse = new ResponseAwardRank();
		// The table's rows are built before the tab sets the click (SetClick).
		mDelClick = OnCellClick;
	}

	public override CellLayout[] GetHeaderLayout()
	{
		return new CellLayout[] { new CellLayout(0.1f), new CellLayout(0.1f), new CellLayout(0.25f), new CellLayout(0.2f), new CellLayout(0.2f), new CellLayout(0.15f) };
	}

	public override CellLayout[] GetRowLayout()
	{
		return new CellLayout[] { new CellLayout(0.1f), new CellLayout(0.1f, true), new CellLayout(0.25f), new CellLayout(0.2f), new CellLayout(0.2f), new CellLayout(0.15f, false, true) };
	}

	public override string[] GetHeaderData()
	{
		return new string[] { Hili(i18n.GetString(564)), "", Hili(i18n.GetString(563)), Hili(i18n.GetString(565)), Hili(i18n.GetString(611)), Hili(i18n.GetString(615)) };
	}

	public override string[] GetRowData(int index)
	{
		return SetRowData(index, GetResponse().rankList[index - GetPageOffset()]);
	}

	/// <summary>A run's row; matchTime (hundredths) shows as minutes:seconds.hundredths.</summary>
	public string[] SetRowData(int position, EntityAwardRankItem info)
	{
		CarInfo car = CarInfoManager.GetCarInfoByGID(info.carId);
		return new string[] { Position(position), "Avatar_" + info.userIcon, Hili(info.userName),
			Hili(car == null ? i18n.GetString(219) : car.CarName), Hili(RaceUIBase.FormatSeconds(0, info.matchTime)),
			info.replayFile == null ? "" : Hili(i18n.GetString(615)) };
	}

	public new ResponseAwardRank GetResponse()
	{
		return (ResponseAwardRank)mResponse;
	}

	public void SetClick(UIEventListener.VoidDelegate delClick)
	{
		mClick = delClick;
	}

	/// <summary>Row (of the page) whose run has a replay to download.</summary>
	public bool NeedClick(int row)
	{
		return GetResponse().rankList != null && row < GetResponse().rankList.Count && GetResponse().rankList[row].replayFile != null;
	}

	protected override void SendRequest(int? pageOffset, OnlineController.ResponseDelegate callback)
	{
		OnlineController.Instance.GetMatchRank(AwardRankManager.CurrentEntity.matchId.Value, pageOffset, pageSize, callback);
	}

	private void OnCellClick(GameObject go)
	{
		mClick(go);
	}
}
