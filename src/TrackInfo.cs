 

 
 
/// <summary>
/// Describes a track by id, GID, localized name, model and picture names, and a Duration. The
/// constructor packs its flat parameter list into three five-slot arrays: N2OPoints[i] pairs with
/// N2OCounts[i], and TimeCheckPoints holds the checkpoints. For TRACK_MONACO the arrays are {750,
/// 1650, 0, 0, 0}, {"LMR", "LMR", null, null, null} and {500, 1100, 0, 0, 0}, with unused slots
/// holding 0 and null. In the table, the nonzero points and checkpoints rise within each track and
/// stay below its Duration. The properties hand out the stored arrays themselves, so writing to an
/// element changes the shared static entry, and TrackInfoData lists seven tracks in id order.
/// </summary>
public class TrackInfo
{
	private int mId;
	private int mGID;
	private int mTrackNameStringId;
	private string mModelName;
	private string mTrackPic;
	private int mDuration;
	//0 for insensitive
	private int[] mN2OPoints;
	private string[] mN2OCounts;
	private int[] mTimeCheckPoints;
	
	public int Id { get{ return mId; } }
	public int GID { get{ return mGID; } }
	public string ModelName { get{ return mModelName; } }
	public string TrackName { get{ return i18n.GetString(mTrackNameStringId); } }
	public string TrackPic { get{ return mTrackPic; } }
	public int Duration{ get {return mDuration;} }
	public int[] N2OPoints { get { return mN2OPoints; } }
	public string[] N2OCounts { get { return mN2OCounts; } }
	public int[] TimeCheckPoints { get { return mTimeCheckPoints; } }
	public TrackInfo(int id, int gid, int nameStringId, string modelName, string trackPic, int duration, int difficulty, int n2oPoint1, string n2oCount1, int n2oPoint2, string n2oCount2, int n2oPoint3, string n2oCount3, int n2oPoint4, string n2oCount4, int n2oPoint5, string n2oCount5, int timeCheckPoint1, int timeCheckPoint2, int timeCheckPoint3, int timeCheckPoint4, int timeCheckPoint5)
	{
		mId = id;
		mGID = gid;
		this.mTrackNameStringId = nameStringId;
		this.mModelName = modelName;
		this.mTrackPic = trackPic;
		this.mDuration = duration;
		
		this.mN2OPoints = new int[5] {n2oPoint1, n2oPoint2, n2oPoint3, n2oPoint4, n2oPoint5};
		this.mN2OCounts = new string[5] {n2oCount1, n2oCount2, n2oCount3, n2oCount4, n2oCount5};
		this.mTimeCheckPoints = new int[5] {timeCheckPoint1, timeCheckPoint2, timeCheckPoint3, timeCheckPoint4, timeCheckPoint5};
   	}
}

public class TrackInfoData {
	public const int TRACK_MONACO	= 0;
	public const int TRACK_LONDON	= 1;
	public const int TRACK_NEVADA	= 2;
	public const int TRACK_VENICE	= 3;
	public const int TRACK_NA4		= 4;
	public const int TRACK_NA5		= 5;
	public const int TRACK_NA6		= 6;
	public const int _ID_MAX		= 7;
	
	public static readonly TrackInfo[] datas = {
		new TrackInfo(TRACK_MONACO,  21001,	 371,  "S14",	"track_1", 1790, 1, 750, "LMR", 1650, "LMR", 0, null, 0, null, 0, null, 500, 1100, 0, 0, 0),
		new TrackInfo(TRACK_LONDON,	 21002,		 372,  "S10",	"track_2", 2208, 2, 200, "LMR", 1300, "LMR", 0, null, 0, null, 0, null, 700, 1440, 0, 0, 0),
		new TrackInfo(TRACK_NEVADA,  21003,	 	 373,  "S11",	"track_3", 2362, 3, 200, "LMR", 1900, "MR",  0, null, 0, null, 0, null, 750, 1540, 0, 0, 0),
		new TrackInfo(TRACK_VENICE,  21004,	 	 374,  "S13",	"track_4", 2388, 4, 1000,"LMR", 1800, "LR",  0, null, 0, null, 0, null, 760, 1560, 0, 0, 0),
		
		new TrackInfo(TRACK_NA4,	 21005,		 375,	   "S16",	"track_5", 3910, 5, 500, "LMR", 1100, "R",   2400, "LR", 3075, "R", 0, null, 940, 1910, 2900, 0, 0),
		new TrackInfo(TRACK_NA5,	 21006,		 376,	   "S17",	"track_6", 4389, 5, 900, "LR",	1800, "L",   2700, "R",  3800, "LMR", 0, null, 1060, 2150, 3260, 0, 0),
		new TrackInfo(TRACK_NA6,	 21007,		 377,	   "S15",	"track_7", 3458, 4, 1100,"LMR", 2540, "L",   3190, "R",  0,    null, 0, null, 830, 1690,  2570, 0, 0),
	};
}
