/// <summary>
/// The skill-point ranking: rank, avatar, name, skill points. WealthDataProvider shows the wealth
/// in the last column instead.
/// </summary>
public class SkillDataProvider : TableDataProvider
{
	/// <summary>
	/// Four cells per row, matching the four entries that both layouts and both data arrays return.
	/// </summary>
	public SkillDataProvider()
	{
		columns = 4;
	}

	public override CellLayout[] GetHeaderLayout()
	{
		// The widths add up to 1 (0.15 + 0.15 + 0.4 + 0.3), and the row layout keeps the same
		// widths, so the header and the rows line up.
		return new CellLayout[] { new CellLayout(0.15f), new CellLayout(0.15f), new CellLayout(0.4f), new CellLayout(0.3f) };
	}

	public override CellLayout[] GetRowLayout()
	{
		return new CellLayout[] { new CellLayout(0.15f), new CellLayout(0.15f, true), new CellLayout(0.4f), new CellLayout(0.3f) };
	}

	public override string[] GetHeaderData()
	{
		// The avatar column has an empty heading.
		return new string[] { Hili(i18n.GetString(564)), "", Hili(i18n.GetString(563)), Hili(i18n.GetString(ValueTitleId)) };
	}

	public override string[] GetRowData(int index)
	{
		// index counts across all pages, so the page offset is taken off to reach the loaded
		// page's list: with an offset of 20, row 23 reads userList[3].
		return SetRowData(index, mResponse.userList[index - GetPageOffset()]);
	}

	protected virtual int ValueTitleId { get { return 261; } }

	protected virtual object Value(EntityUserInfo info)
	{
		return info.skill;
	}

	public string[] SetRowData(int position, EntityUserInfo info)
	{
		return new string[] { Position(position), "Avatar_" + info.icon, Hili(info.name), Hili(Value(info)) };
	}

	protected override void SendRequest(int? pageOffset, OnlineController.ResponseDelegate callback)
	{
		// pageOffset may be null; it is passed on unchanged, together with the provider's
		// pageSize.
		OnlineController.Instance.GetSkillRank(pageOffset, pageSize, callback);
	}
}
