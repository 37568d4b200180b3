/// <summary>
/// The records of one level (levelId, a level GID), of all cars or of one (carId, a car GID):
/// rank, avatar, name, car, time.
/// </summary>
public class RaceDataProvider : TableDataProvider
{
	public int? carId;
	public int levelId;

	public RaceDataProvider()
	{
		columns = 5;
	}

	public override CellLayout[] GetHeaderLayout()
	{
		return new CellLayout[] { new CellLayout(0.1f), new CellLayout(0.1f), new CellLayout(0.3f), new CellLayout(0.25f), new CellLayout(0.25f) };
	}

	public override CellLayout[] GetRowLayout()
	{
		return new CellLayout[] { new CellLayout(0.1f), new CellLayout(0.1f, true), new CellLayout(0.3f), new CellLayout(0.25f), new CellLayout(0.25f) };
	}

	public override string[] GetHeaderData()
	{
		return new string[] { Hili(i18n.GetString(564)), "", Hili(i18n.GetString(563)), Hili(i18n.GetString(565)), Hili(i18n.GetString(611)) };
	}

	public override string[] GetRowData(int index)
	{
		return SetRowData(index, mResponse.recordList[index - GetPageOffset()]);
	}

	/// <summary>
	/// A record's row; the time (seconds) shows as minutes:seconds.hundredths. The player's own
	/// record does not know its car: the server's entry at that position tells it.
	/// </summary>
	public string[] SetRowData(int position, EntityRecord info)
	{
		int? cid = info.cid;
		if (cid == null && position >= GetPageOffset() && position < GetPageOffset() + mResponse.recordList.Count)
			cid = mResponse.recordList[position - GetPageOffset()].cid;
		string car = (cid == null) ? i18n.GetString(219) : CarInfoManager.GetCarInfoByGID(cid.Value).CarName;
		string time = RaceUIBase.FormatSeconds(0, (int)System.Math.Round(info.time * 100));
		return new string[] { Position(position), "Avatar_" + info.icon, Hili(info.name), Hili(car), Hili(time) };
	}

	protected override void SendRequest(int? pageOffset, OnlineController.ResponseDelegate callback)
	{
		OnlineController.Instance.GetRecordRank(levelId, carId, pageOffset, pageSize, callback);
	}
}
