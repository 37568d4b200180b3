using UnityEngine;

/// <summary>
/// One AI opponent of a level (AIInfoData rows). AIInfoMatch, the prize-match opponent, fills the
/// protected fields itself and supplies its own RoleInfo.
/// </summary>
public class AIInfo
{
	protected int mId;
	protected int mGID;
	protected int mLevelId;
	protected int mAILevel;
	protected int mCarId;
	protected int mCarPaintId;
	protected int mAIGroup;
	protected int mAICompensate;
	protected int mAIRotate;
	protected int mAIN2OAmount;
	protected string mAIRhythmType;
	protected int mAICrush;
	protected int mAIBlock;
	protected int mAIUnfollow;
	protected int mMaxSpeed;
	protected int mAccele;
	private int mRoleId;

	public AIInfo()
	{
	}

	/// <summary>
	/// carPaintId is an index into the car's PaintArray; roleId indexes RoleInfoData.datas.
	/// </summary>
	public AIInfo(int id, int gid, int levelId, int aiLevel, int carId, int carPaintId, int roleId)
	{
		mId = id; mGID = gid; mLevelId = levelId; mAILevel = aiLevel;
		mCarId = carId; mCarPaintId = carPaintId; mRoleId = roleId;
	}

	public int LevelId											{ get{ return mLevelId; } }
	public int CarId											{ get{ return mCarId; } }
	public virtual RoleInfo RoleInfo							{ get{ return RoleInfoData.datas[mRoleId]; } }
}
