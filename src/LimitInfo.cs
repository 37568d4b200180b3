 
 
/// <summary>
/// Pairs each limit id with a GID and an i18n string id, and reads Hint through i18n.GetString each
/// time rather than storing the text. LimitInfoData lists seven entries in id order, so
/// datas[LMT_x] returns the entry with that id. _ID_MAX equals the entry count, and several ids
/// share one hint string.
/// </summary>
public class LimitInfo
{	
	private int mId;
	private int mGID;
	private int mStringId;
	
	public int Id { get{ return mId; } }
	public int GID { get{ return mGID; } }
	public string Hint { get{ return i18n.GetString(mStringId); } }

	public LimitInfo(int id, int gid, int stringId)
	{
		mId = id;
		mGID = gid;
		mStringId = stringId;
	}
}

public class LimitInfoData
{
	public const int LMT_FREE		 = 0;
	public const int LMT_RMD_CAR	 = 1;
	public const int LMT_RMD_LVL	 = 2;
	public const int LMT_CAR		 = 3;
	public const int LMT_LVL		 = 4;
	public const int LMT_CAR_ONLY	 = 5;
	public const int LMT_LVL_ONLY	 = 6;
	public const int _ID_MAX		 = 7;
	
	public static readonly LimitInfo[] datas = 
	{
		new LimitInfo(LMT_FREE,		32001,			365),
		new LimitInfo(LMT_RMD_CAR,	32002,			366),
		new LimitInfo(LMT_RMD_LVL,	32003,			366),
		new LimitInfo(LMT_CAR,		32004,			367),
		new LimitInfo(LMT_LVL,		32005,			367),
		new LimitInfo(LMT_CAR_ONLY,	32006,			367),
		new LimitInfo(LMT_LVL_ONLY,	32007,			367),
	};
}
