/// <summary>
/// One level record row: a server entry or the player's own (LevelInfo.GetRecord).
/// </summary>
public class EntityRecord
{
	// null = no record saved
	public int? id;
	// level GID
	public int levelId;
	// car GID, null = not known
	public int? cid;
	public int icon;
	public string name;
	public int skill;
	// record time in seconds
	public float time;
}
