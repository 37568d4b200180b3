/// <summary>
/// Shared delegates, error codes and screen ratios.
/// </summary>
public class Constant
{
	/// <summary>Success callback of a purchase; the message is shown as a toast when not null.</summary>
	public delegate void VoidStringDelegate(string msg);

	public enum ErrorCode
	{
		NO_ERROR = 0
	}

	// Screen size against the 1920x1080 layout; Welcome computes them.
	public static float ratioWidth = 1f;
	public static float ratioHeight = 1f;
	public static float ratioChanged = 1f;

	/// <summary>Scene the pre-race loading screen opens: the race scene.</summary>
	public static string SceneName2Load = "RaceScene";
}
