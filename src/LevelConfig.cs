/// <summary>
/// Settings of the race being driven; the result screen reads the lap count from it.
/// </summary>
public class LevelConfig
{
	/// <summary>
	/// Lap count (1 to 3): the result screen shows one lap row per lap.
	/// </summary>
	public int circles;

	public LevelConfig(int circles)
	{
		this.circles = circles;
	}
}
