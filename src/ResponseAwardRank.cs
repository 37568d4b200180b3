using System.Collections.Generic;

/// <summary>
/// One page of a prize match's leaderboard: the runs, each with its replay on the server.
/// </summary>
public class ResponseAwardRank : ResponseRank
{
	public List<EntityAwardRankItem> rankList;
}
