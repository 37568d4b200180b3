/// <summary>
/// Render quality of the race. This build has no weak-device detection: a device counts as weak
/// only when IsWeakDevice is set, and only then does the loading screen drop to the fastest level.
/// </summary>
public class QualityManager
{
	public const int QUALITY_FASTEST = 0;
	public const int QUALITY_GOOD = 3;

	private static int mQualityLevel = QUALITY_GOOD;
	private static bool bIsWeakDevice = false;

	public static int QualityLevel								{ get{ return mQualityLevel; } }
	public static bool IsWeakDevice								{ get{ return bIsWeakDevice; } set{ bIsWeakDevice = value; } }

	/// <summary>
	/// True when the device is weak and the fastest level is not yet in use.
	/// </summary>
	public static bool CheckIfNeedSwitchQuality()
	{
		return bIsWeakDevice && mQualityLevel != QUALITY_FASTEST;
	}

	public static void Switch2Fastest()
	{
		mQualityLevel = QUALITY_FASTEST;
	}
}
