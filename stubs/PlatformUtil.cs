// Stands in for the phone's native layer (the bridge to Android/iOS code).
public class PlatformUtil
{
	private static readonly PlatformUtil mInstance = new PlatformUtil();
	public static PlatformUtil Instance { get { return mInstance; } }

	/// <summary>The player's rank index last pushed to the native layer, -1 before any.</summary>
	public int ArchiveIndex { get; private set; } = -1;

	public void Push_SetArchiveIndex(int index)
	{
		ArchiveIndex = index;
	}

	/// <summary>This device has no gravity sensor.</summary>
	public bool HasGravitySensor()
	{
		return false;
	}
}
