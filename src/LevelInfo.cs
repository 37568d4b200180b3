using UnityEngine;

/// <summary>
/// One race level: fixed data from LevelInfoData plus the player's progress on it, kept in
/// PlayerPrefs under keys ending in the level id.
/// </summary>
public class LevelInfo
{
	/// <summary>
	/// Reward and time arrays are given best first: slot 0 is 3 stars, slot 2 is 1 star.
	/// ticketShopId is the ShopInfoData index of the exam ticket, -1 for normal levels.
	/// </summary>
	public LevelInfo(int id, int gid, int chapterId, int trackId, int raceType, int limitType, int limitId, bool isReverse, int roundAmount, int ticketShopId,
		int firstPassCoin, int firstPassSkillPoint, int recordCoin, int recordSkillPoint,
		int star3Coin, int star2Coin, int star1Coin, int star3SkillPoint, int star2SkillPoint, int star1SkillPoint,
		float time3, float time2, float time1, bool isBlack)
	{
		mId = id; mGID = gid; mChapterId = chapterId;
		mTrackInfo = TrackInfoData.datas[trackId];
		mRaceType = ModeInfoData.datas[raceType];
		mLimitType = LimitInfoData.datas[limitType];
		mLimitId = limitId;
		bIsReverse = isReverse;
		mRoundAmount = roundAmount;
		mTicketShopId = ticketShopId;
		mFirstPassRewardCoin = firstPassCoin; mFirstPassRewardSkillPoint = firstPassSkillPoint;
		mRecordRewardCoin = recordCoin; mRecordRewardSkillPoint = recordSkillPoint;
		mStarRewardCoin = new int[3] {star3Coin, star2Coin, star1Coin};
		mStarRewardSkillPoint = new int[3] {star3SkillPoint, star2SkillPoint, star1SkillPoint};
		mTimeLimitPassStandard = new float[3] {time3, time2, time1};
		bIsBlack = isBlack;
		
		mUnlockStars = PlayerPrefs.GetInt(UNLOCK_STARS_TAG + mId, 0);
		mRecordTime = PlayerPrefs.GetFloat(RECORD_TIME_TAG + mId, 0);
		mFailTimes = PlayerPrefs.GetInt(FAIL_TIMES_TAG + mId, 0);
		bIsSkillPointObtained = (PlayerPrefs.GetInt(SKILL_POINT_OBTAINED_TAG + mId, 0) == 1);
		bIsSkillPointObtainedByPlay = (PlayerPrefs.GetInt(SKILL_POINT_OBTAINED_BY_PLAY_TAG + mId, 0) == 1);
	}
	
	private const string UNLOCK_STARS_TAG = "LevelUnlockStars";
	private const string RECORD_TIME_TAG = "LevelRecordTime";
	private const string FAIL_TIMES_TAG = "LevelFailTimes";
	private const string SKILL_POINT_OBTAINED_TAG = "LevelSkillPointObtained";
	private const string SKILL_POINT_OBTAINED_BY_PLAY_TAG = "LevelSkillPointObtainedByPlay";
	
	private int mId;
	private int mGID;
	private int mChapterId;
	private TrackInfo mTrackInfo;
	private ModeInfo mRaceType;
	private LimitInfo mLimitType;
	private int mLimitId;
	private bool bIsReverse;
	private int mRoundAmount;
	private int mTicketShopId;
	private int mFirstPassRewardCoin;
	private int mFirstPassRewardSkillPoint;
	private int mRecordRewardCoin;
	private int mRecordRewardSkillPoint;
	private int[] mStarRewardCoin;
	private int[] mStarRewardSkillPoint;
	private float[] mTimeLimitPassStandard;
	private bool bIsBlack;
	
	private int mUnlockStars;
	private float mRecordTime;
	private int mFailTimes;
	private bool bIsSkillPointObtained;
	private bool bIsSkillPointObtainedByPlay;
	
	public int Id												{ get{ return mId; } }
	public int GID												{ get{ return mGID; } }
	public int ChapterId										{ get{ return mChapterId; } }
	public TrackInfo TrackInfo									{ get{ return mTrackInfo; } }
	public ModeInfo RaceType									{ get{ return mRaceType; } }
	public LimitInfo LimitType									{ get{ return mLimitType; } }
	/// <summary>
	/// A car id for the car limits (1, 3, 5), otherwise a class id (ClassInfoData).
	/// </summary>
	public int LimitId											{ get{ return mLimitId; } }
	public bool IsReverse										{ get{ return bIsReverse; } }
	public int RoundAmount										{ get{ return mRoundAmount; } }
	/// <summary>
	/// Read from the active shop table on each call, since the pay way can swap ShopInfoData.datas.
	/// </summary>
	public ShopInfo TicketInfo									{ get{ return (mTicketShopId < 0 ? null : ShopInfoData.datas[mTicketShopId]); } }
	public int FirstPassRewardCoin								{ get{ return mFirstPassRewardCoin; } }
	public int FirstPassRewardSkilPoint							{ get{ return mFirstPassRewardSkillPoint; } }
	public int RecordRewardCoin									{ get{ return mRecordRewardCoin; } }
	public int RecordRewardSkillPoint							{ get{ return mRecordRewardSkillPoint; } }
	public int[] StarRewardCoin									{ get{ return mStarRewardCoin; } }
	public int[] StarRewardSkillPoint							{ get{ return mStarRewardSkillPoint; } }
	/// <summary>
	/// Seconds; slot 0 is the 3-star time, slot 2 the longest allowed.
	/// </summary>
	public float[] TimeLimitPassStandard						{ get{ return mTimeLimitPassStandard; } }
	
	public int UnlockStars										{ get{ return mUnlockStars; }
																  set{ mUnlockStars = value; PlayerPrefs.SetInt(UNLOCK_STARS_TAG + mId, mUnlockStars); } }
	/// <summary>
	/// 0 means no race run yet; -1 is what the result screen stores for an unfinished run.
	/// </summary>
	public float RecordTime										{ get{ return mRecordTime; }
																  set{ mRecordTime = value; PlayerPrefs.SetFloat(RECORD_TIME_TAG + mId, mRecordTime); } }
	public int FailTimes										{ get{ return mFailTimes; } }
	public bool IsSkillPointObtained							{ get{ return bIsSkillPointObtained; }
																  set{ bIsSkillPointObtained = value; PlayerPrefs.SetInt(SKILL_POINT_OBTAINED_TAG + mId, (value ? 1 : 0)); } }
	public bool IsSkillPointObtainedByPlay						{ get{ return bIsSkillPointObtainedByPlay; }
																  set{ bIsSkillPointObtainedByPlay = value; PlayerPrefs.SetInt(SKILL_POINT_OBTAINED_BY_PLAY_TAG + mId, (value ? 1 : 0)); } }
	
	public void Fail()
	{
		mFailTimes++;
		PlayerPrefs.SetInt(FAIL_TIMES_TAG + mId, mFailTimes);
	}
	
	/// <summary>
	/// The player's local record on this level; id is null while no finished time is saved. The
	/// car is not stored, so cid is null, and icon, name and skill are left for the caller.
	/// </summary>
	public EntityRecord GetRecord()
	{
		EntityRecord record = new EntityRecord();
		record.id = (mRecordTime > 0 ? (int?)mId : null);
		record.levelId = mGID;
		record.cid = null;
		record.time = mRecordTime;
		return record;
	}
	
	/// <summary>
	/// Levels excluded from the online records (a data flag).
	/// </summary>
	public bool IsBlack()
	{
		return bIsBlack;
	}
}
