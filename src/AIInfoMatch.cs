/*
 * Describes one AI racer in a match. The constructor copies every tuning value into fields
 * inherited from AIInfo, and the driver's RoleInfo is attached afterwards through SetRoleInfo.
 */
using UnityEngine;

public class AIInfoMatch : AIInfo
{
	public AIInfoMatch (
		int id,
		int gid,
		int levelId,
		int aiLevel,
		int carId,
		int carPaintId,
		int aiGroup,
		int aiCompensate,
		int aiRotate,
		int ain2oAmount,
		string aiRhythmType,
		int aiCrush,
		int aiBlock,
        int aiUnfollow,
		int maxSpeed,
		int accele)
	{
		mId = id;
		mGID = gid;
		mLevelId = levelId;
		mAILevel = aiLevel;
		mCarId = carId;
		mCarPaintId = carPaintId;
		mAIGroup = aiGroup;
		mAIRotate = aiRotate;
        mAIRhythmType = aiRhythmType;
		mAICompensate = aiCompensate;
		mAIN2OAmount = ain2oAmount;
		mAICrush = aiCrush;
		mAIBlock = aiBlock;
        mAIUnfollow = aiUnfollow;
		mMaxSpeed = maxSpeed;
		mAccele = accele;
	}
	
	/// <summary>
	/// Stays null, and so does RoleInfo, until SetRoleInfo is called.
	/// </summary>
	private RoleInfo roleInfo;

	public override RoleInfo RoleInfo									{ get { return roleInfo; } }
	public void SetRoleInfo(RoleInfo info)
	{
		roleInfo = info;
	}
	
}
