/// <summary>
/// Performance of a car at one upgrade level (an element of CarInfo.UpgradeInfos).
/// </summary>
public class UpgradeInfo
{
	private int mMaxSpeed;
	private int mAccele;

	public UpgradeInfo(int maxSpeed, int accele)
	{
		mMaxSpeed = maxSpeed;
		mAccele = accele;
	}

	public int MaxSpeed											{ get{ return mMaxSpeed; } }
	public int Accele											{ get{ return mAccele; } }
}
