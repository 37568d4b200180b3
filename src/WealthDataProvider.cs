/// <summary>
/// The wealth ranking: rank, avatar, name, wealth.
/// </summary>
public class WealthDataProvider : SkillDataProvider
{
	protected override int ValueTitleId { get { return 266; } }

	protected override object Value(EntityUserInfo info)
	{
		return info.wealth;
	}

	protected override void SendRequest(int? pageOffset, OnlineController.ResponseDelegate callback)
	{
		OnlineController.Instance.GetWealthRank(pageOffset, pageSize, callback);
	}
}
