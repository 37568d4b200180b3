/// <summary>
/// An opponent of a prize match race, as the server sends it with the match start info.
/// </summary>
public class EntityAwardRankAIInfo
{
	public string aiName;
	// suffix of the "Avatar_" sprite
	public int aiIcon;
	public int? skillPoint;
	// car GID
	public int? carId;
}
