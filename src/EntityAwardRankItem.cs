/// <summary>
/// One row of a prize match's leaderboard; replayFile/replaySize name the run's replay on the
/// server.
/// </summary>
public class EntityAwardRankItem
{
	// car GID
	public int carId;
	public int crashCount;
	// hundredths of a second
	public int matchTime;
	public int n2oCount;
	public string replayFile;
	public int? replaySize;
	public int skillPoint;
	public int userIcon;
	public int userId;
	public string userName;
}
