/// <summary>
/// Named ids into the i18n string table for the pause and settings screens.
/// </summary>
public class ConstString
{
	public const int OK = 574;
	public const int RESUME = 575;
	/// <summary>
	/// RESTART is 140, outside the 574-591 block the other ids use, since each id is looked up in
	/// the table on its own and need not be contiguous.
	/// </summary>
	public const int RESTART = 140;
	public const int QUIT_RACE = 576;
	public const int TITLE_VIEWSETTING = 560;
	public const int TITLE_VIEWSETTING_SOUND = 577;
	public const int TITLE_VIEWSETTING_BACKGROUNDMUSIC = 578;
	public const int TITLE_VIEWSETTING_VIEWTYPE = 579;
	public const int TITLE_VIEWSETTING_ASSISTTYPE = 580;
	/// <summary>
	/// These on/off pairs share the ids' table, so changing one value changes the label the screen
	/// shows.
	/// </summary>
	public const int SOUND_ON = 581;
	public const int SOUND_OFF = 582;
	public const int CONTROL_ON = 583;
	public const int CONTROL_OFF = 584;
	public const int VIEW_ON = 585;
	public const int VIEW_OFF = 586;
	public const int PAY_WAY = 587;
	public const int PAY_WAY_OFF = 588;
	public const int PAY_WAY_ON_3Y = 589;
	public const int PAY_WAY_ON_6Y = 590;
	public const int PAY_WAY_ON_8Y7 = 591;
}
