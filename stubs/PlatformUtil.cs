// Stands in for the phone's native layer (the bridge to Android/iOS code).
public class PlatformUtil
{
	private static readonly PlatformUtil mInstance = new PlatformUtil();
	public static PlatformUtil Instance { get { return mInstance; } }

	/// <summary>The player's rank index for the native layer, which is not there.</summary>
	public void Push_SetArchiveIndex(int index)
	{
	}

	/// <summary>This device has no gravity sensor.</summary>
	public bool HasGravitySensor()
	{
		return false;
	}
}
