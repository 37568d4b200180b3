/// <summary>
/// One row of a prize match's result list (the match pages show it); the player's own row has
/// isUser true.
/// </summary>
public class EntityAwardRankResult
{
	public bool? isUser;
	// rank in the match; null or 0 = not ranked
	public int? matchNo;
	// hundredths of a second
	public int? matchTime;
	// award text, null = none
	public string award;
	public string userName;
}
