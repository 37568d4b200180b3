/// <summary>
/// Named ids into the i18n string table for the main menu and the pre-race screen. Several reuse
/// an id whose text is the same (e.g. SnapPic_11 is the "{0}-{1} {2}" level title also used by the
/// garage).
/// </summary>
public class i18nId
{
	public const int Menu_1 = 557;
	public const int MenuMain_2 = 597;
	public const int MenuMain_7 = 164;
	public const int MenuMain_8 = 558;
	public const int MenuMain_11 = 559;
	public const int MenuMain_12 = 560;
	public const int Start_1 = 561;
	public const int Award_0 = 196;
	public const int Loading_0 = 562;
	public const int Loading_2 = 563;
	public const int Loading_3 = 564;
	public const int Loading_9 = 565;
	public const int SprintInfo_5 = 566;
	public const int SprintInfo_7 = 67;
	public const int SprintInfo_8 = 567;
	public const int SprintInfo_16 = 77;
	public const int SprintInfo_17 = 78;
	public const int SnapPic_11 = 65;
	public const int LevelBase_2 = 156;
	public const int ArchiveTask_0 = 568;
	public const int ArchiveTask_1 = 569;
	public const int ArchiveNeedMoreSkillPoint = 570;
	public const int SkillPoint = 138;
	public const int Flip_10 = 0;
	public const int Flip_12 = 571;
	public const int Flip_13 = 572;
	public const int Flip_14 = 573;
	public const int Flip_15 = 261;
	public const int Flip_16 = 98;
	public const int Flip_17 = 135;
	public const int Flip_18 = 131;
}
