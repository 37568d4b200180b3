 

 
 
/// <summary>
/// Holds a race mode's id, GID and two i18n string ids, and reads ModeName and Desc through
/// i18n.GetString each time. ModeInfoData lists four modes in id order, so datas[RACE_x] returns
/// the mode with that id, and _ID_MAX equals the entry count.
/// </summary>
public class ModeInfo
{	
	private int mId;
	private int mGID;
	private int mNameStringId;
	private int mDescStringId;
	
	public int Id { get{ return mId; } }
	public int GID { get{ return mGID; } }
	public string ModeName { get{ return i18n.GetString(mNameStringId); } }
	public string Desc { get{ return i18n.GetString(mDescStringId); } }

	public ModeInfo(int id, int gid, int nameId, int descId){
		mId = id;
		mGID = gid;
		mNameStringId = nameId;
		mDescStringId = descId;
	}
}

public class ModeInfoData {
	public const int RACE_RANK = 0;
	public const int RACE_TIME = 1;
	public const int RACE_LAP = 2;
	public const int RACE_EXAM = 3;
	public const int _ID_MAX = 4;
	
	public static readonly ModeInfo[] datas = 
	{
		new ModeInfo(RACE_RANK,  22001, 359, 362),
		new ModeInfo(RACE_TIME,  22002, 360, 363),
		new ModeInfo(RACE_LAP,   22003, 361, 364),
		new ModeInfo(RACE_EXAM,  22004, 368, 369),
	};
}
