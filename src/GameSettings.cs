using UnityEngine;

/// <summary>
/// Player settings and possessions, kept in PlayerPrefs: every property reads its key on get and
/// saves it on set.
/// </summary>
public class GameSettings
{
	private const string FIRST_LAUNCH_TIME = "first_launch_time";
	private const string IS_FIRST_GAME = "is_first_game";
	private const string HERO_NAME = "hero_name";
	private const string AVATAR_INDEX = "avatar_index";
	private const string REAL_NAME = "real_name";
	private const string PHONE_NUMBER = "phone_number";
	private const string HAS_POPUP = "has_popup";
	private const string COUNT_COIN = "count_coin";
	private const string COUNT_N2O = "count_n2o";
	private const string SOUND_SWITCH = "sound_switch";	// Welcome reads this key directly.
	private const string MUSIC_SWITCH = "music_switch";
	private const string CONTROL_WAY = "control_way";
	private const string DRIVE_VIEW = "drive_view";
	private const string PAY_WAY = "pay_way";
	private const string MAX_RACE_LEVEL_PASSED = "max_race_level_passed";
	private const string INDEX_LEVEL_PAGE = "index_level_page";
	private const string INDEX_EXAM_PAGE = "index_exam_page";

	private const string DEFAULT_HERO_NAME = "Player";
	private const int DEFAULT_COIN = 20000;

	/// <summary>
	/// Loads the saved progress and the shop catalogue. The first launch's pay-way choice
	/// (ShopInfoManager.Init) sees IsFirstGame 1; later launches see 0.
	/// </summary>
	public static void LoadData()
	{
		ArchiveInfoManager.Init();
		ShopInfoManager.Init();
		if (IsFirstGame == 1)
		{
			// A new player gets the chapters that the starting rank opens.
			ArchiveInfoManager.AddSkillPoint(0);
			PlayerPrefs.SetInt(IS_FIRST_GAME, 0);
		}
	}

	/// <summary>
	/// Tilt steering needs a gravity sensor; without one the wheel is used.
	/// </summary>
	public static void CheckGravitySensor()
	{
		if (ControlWay == ConstGame.G_CONTROL && !PlatformUtil.Instance.HasGravitySensor())
		{
			ControlWay = ConstGame.WHEEL_CONTROL;
		}
	}

	/// <summary>Seconds (from DateTime ticks) of the first launch, empty before it is stored.</summary>
	public static string FirstLaunchTime
	{
		get { return PlayerPrefs.GetString(FIRST_LAUNCH_TIME, ""); }
		set { PlayerPrefs.SetString(FIRST_LAUNCH_TIME, value); }
	}

	/// <summary>1 until LoadData has run once, 0 afterwards.</summary>
	public static int IsFirstGame
	{
		get { return PlayerPrefs.GetInt(IS_FIRST_GAME, 1); }
	}

	public static string HeroName
	{
		get { return PlayerPrefs.GetString(HERO_NAME, DEFAULT_HERO_NAME); }
		set { PlayerPrefs.SetString(HERO_NAME, value); }
	}

	/// <summary>Suffix of the "Avatar_" sprite.</summary>
	public static int AvatarIndex
	{
		get { return PlayerPrefs.GetInt(AVATAR_INDEX, 0); }
		set { PlayerPrefs.SetInt(AVATAR_INDEX, value); }
	}

	public static string RealName
	{
		get { return PlayerPrefs.GetString(REAL_NAME, ""); }
		set { PlayerPrefs.SetString(REAL_NAME, value); }
	}

	public static string PhoneNumber
	{
		get { return PlayerPrefs.GetString(PHONE_NUMBER, ""); }
		set { PlayerPrefs.SetString(PHONE_NUMBER, value); }
	}

	/// <summary>1 once the player-info dialog after a prize match was confirmed.</summary>
	public static int HasPopup
	{
		get { return PlayerPrefs.GetInt(HAS_POPUP, 0); }
		set { PlayerPrefs.SetInt(HAS_POPUP, value); }
	}

	public static int CountCoin
	{
		get { return PlayerPrefs.GetInt(COUNT_COIN, DEFAULT_COIN); }
	}

	/// <summary>Adds coins; a negative count takes them.</summary>
	public static void AddCountCoin(int count)
	{
		PlayerPrefs.SetInt(COUNT_COIN, CountCoin + count);
	}

	public static int CountN2O
	{
		get { return PlayerPrefs.GetInt(COUNT_N2O, 0); }
	}

	/// <summary>Adds N2O; a negative count takes it.</summary>
	public static void AddCountN2O(int count)
	{
		PlayerPrefs.SetInt(COUNT_N2O, CountN2O + count);
	}

	/// <summary>1 on, 0 off.</summary>
	public static int SoundSwitch
	{
		get { return PlayerPrefs.GetInt(SOUND_SWITCH, 1); }
		set { PlayerPrefs.SetInt(SOUND_SWITCH, value); }
	}

	/// <summary>1 on, 0 off.</summary>
	public static int MusicSwitch
	{
		get { return PlayerPrefs.GetInt(MUSIC_SWITCH, 1); }
		set { PlayerPrefs.SetInt(MUSIC_SWITCH, value); }
	}

	/// <summary>ConstGame.G_CONTROL or ConstGame.WHEEL_CONTROL.</summary>
	public static int ControlWay
	{
		get { return PlayerPrefs.GetInt(CONTROL_WAY, ConstGame.G_CONTROL); }
		set { PlayerPrefs.SetInt(CONTROL_WAY, value); }
	}

	/// <summary>ConstGame.FIRST_VIEW or ConstGame.THREE_VIEW.</summary>
	public static int DriveView
	{
		get { return PlayerPrefs.GetInt(DRIVE_VIEW, ConstGame.THREE_VIEW); }
		set { PlayerPrefs.SetInt(DRIVE_VIEW, value); }
	}

	/// <summary>0 the channel's own pay way, 1 the third-party one (Payment.current3rdPayID).</summary>
	public static int PayWay
	{
		get { return PlayerPrefs.GetInt(PAY_WAY, 0); }
		set { PlayerPrefs.SetInt(PAY_WAY, value); }
	}

	/// <summary>GID of the furthest level passed, 0 before any.</summary>
	public static int MaxRaceLevelPassed
	{
		get { return PlayerPrefs.GetInt(MAX_RACE_LEVEL_PASSED, 0); }
		set { PlayerPrefs.SetInt(MAX_RACE_LEVEL_PASSED, value); }
	}

	/// <summary>Chapter page shown by the level select (0-8).</summary>
	public static int IndexLevelPage
	{
		get { return PlayerPrefs.GetInt(INDEX_LEVEL_PAGE, 0); }
		set { PlayerPrefs.SetInt(INDEX_LEVEL_PAGE, value); }
	}

	/// <summary>Exam page shown by the exam select.</summary>
	public static int IndexExamPage
	{
		get { return PlayerPrefs.GetInt(INDEX_EXAM_PAGE, 0); }
		set { PlayerPrefs.SetInt(INDEX_EXAM_PAGE, value); }
	}

	/// <summary>Next exam page, wrapping from the last to the first.</summary>
	public static void AddIndexExamPage()
	{
		int count = LevelInfoManager.GetExamChapter().LevelInfos.Count;
		IndexExamPage = (IndexExamPage + 1) % count;
	}

	/// <summary>Previous exam page, wrapping from the first to the last.</summary>
	public static void SubIndexExamPage()
	{
		int count = LevelInfoManager.GetExamChapter().LevelInfos.Count;
		IndexExamPage = (IndexExamPage - 1 + count) % count;
	}
}
