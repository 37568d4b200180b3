using System.Collections.Generic;

/// <summary>
/// One page of a ranking from the server. Positions are absolute row indexes; myPosition is the
/// player's (-1 = no entry). The page holds rows offset to offset + count - 1 of total: userList for
/// the skill and wealth rankings, recordList for a level's records.
/// </summary>
public class ResponseRank
{
	public int? myPosition;
	public int? offset;
	public int? total;
	public List<EntityUserInfo> userList;
	public List<EntityRecord> recordList;
}
