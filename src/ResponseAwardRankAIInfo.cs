using System.Collections.Generic;

/// <summary>
/// The server's answer to a prize match start: the opponents of the race.
/// </summary>
public class ResponseAwardRankAIInfo
{
	public List<EntityAwardRankAIInfo> aiList;
}
