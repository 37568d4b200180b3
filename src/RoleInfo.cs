 
 
/// <summary>
/// Describes a role by id, GID, name string id and rank id. Name is localized on each read and is
/// virtual, and ColorName returns Name, so it follows any override. ArchiveInfo looks up
/// ArchiveInfoData.datas[mRankId] on each read. RoleInfoData lists sixteen roles in id order, with
/// rank ids 9, 7, 6, 4 and 2 in descending groups. RoleInfoMatch is built through the parameterless
/// constructor, so its ids and rank id are 0 and its ArchiveInfo is ArchiveInfoData.datas[0]; its
/// Name is the string passed to SetName, and null before that.
/// </summary>
public class RoleInfo
{
	private int mId;
	private int mGID;
	private int mNameStringId;
	private int mRankId;

	public RoleInfo(){}
	
	public RoleInfo(int id, int gid, int nameStringId, int rankId){
		mId = id;
		mGID = gid;
		mNameStringId = nameStringId;
		mRankId = rankId;
	}
	
	public int ID{ get { return mId; } }
	public int GID{ get { return mGID; } }
	public virtual string Name{ get{ return i18n.GetString(mNameStringId); } }
	public ArchiveInfo ArchiveInfo{get {return ArchiveInfoData.datas[mRankId];} }
	public string ColorName { get { return Name; } }
}

public class RoleInfoData
{	
	public const int ROLE_01 = 0;
	public const int ROLE_02 = 1;
	public const int ROLE_03 = 2;
	public const int ROLE_04 = 3;
	public const int ROLE_05 = 4;
	public const int ROLE_06 = 5;
	public const int ROLE_07 = 6;
	public const int ROLE_08 = 7;
	public const int ROLE_09 = 8;
	public const int ROLE_10 = 9;
	public const int ROLE_11 = 10;
	public const int ROLE_12 = 11;
	public const int ROLE_13 = 12;
	public const int ROLE_14 = 13;
	public const int ROLE_15 = 14;
	public const int ROLE_16 = 15;
	public const int _ID_MAX = 16;
	
	public static readonly RoleInfo[] datas = 
	{
		new RoleInfo(ROLE_01, 24001, 409, 9),
		new RoleInfo(ROLE_02, 24002, 410, 9),
		new RoleInfo(ROLE_03, 24003, 411, 9),
		new RoleInfo(ROLE_04, 24004, 412, 7),
		new RoleInfo(ROLE_05, 24005, 413, 7),
		new RoleInfo(ROLE_06, 24006, 414, 7),
		new RoleInfo(ROLE_07, 24007, 415, 7),
		new RoleInfo(ROLE_08, 24008, 416, 6),
		new RoleInfo(ROLE_09, 24009, 417, 6),
		new RoleInfo(ROLE_10, 24010, 418, 6),
		new RoleInfo(ROLE_11, 24011, 419, 4),
		new RoleInfo(ROLE_12, 24012, 420, 4),
		new RoleInfo(ROLE_13, 24013, 421, 4),
		new RoleInfo(ROLE_14, 24014, 422, 2),
		new RoleInfo(ROLE_15, 24015, 423, 2),
		new RoleInfo(ROLE_16, 24016, 424, 2),
	};
}


public class RoleInfoMatch : RoleInfo {
	private string name;
	#region Props
	public override string Name{ get{ return name; } }
	public void SetName(string n){ name = n; }
	#endregion
}
