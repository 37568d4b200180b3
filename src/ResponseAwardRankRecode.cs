using System.Collections.Generic;

/// <summary>
/// The server's answer to an uploaded prize match record: status 0 = accepted, the match's new
/// result list, and recordPath when the server wants the replay file.
/// </summary>
public class ResponseAwardRankRecode
{
	public int? status;
	public List<EntityAwardRankResult> awardList;
	public string recordPath;
}
