/// <summary>
/// A player's profile as the skill and wealth rankings show it: the player's own (TabSkill) or a
/// server row.
/// </summary>
public class EntityUserInfo
{
	public string name;
	public int icon;
	// counts of unlocked cars and paints
	public int car;
	public int paint;
	public int coin;
	public int n2o;
	public int skill;
	public int star;
	// exams passed
	public int exam;
	public int wealth;

	/// <summary>The player's own profile, from the current values.</summary>
	public static EntityUserInfo OfPlayer()
	{
		EntityUserInfo userInfo = new EntityUserInfo();

		userInfo.name 	= GameSettings.HeroName;
		userInfo.icon 	= GameSettings.AvatarIndex;

		int[] cars = CarInfoManager.GetUnlockCars();
		// A null unlock list counts as zero.
		userInfo.car 	= (cars == null) ? 0 : cars.Length;

		int[] paints = PaintInfoManager.GetUnlockedPaints();
		userInfo.paint 	= (paints == null) ? 0 : paints.Length;

		userInfo.coin 	= GameSettings.CountCoin;
		userInfo.n2o 	= GameSettings.CountN2O;
		userInfo.skill 	= ArchiveInfoManager.SkillPoint;
		userInfo.star 	= LevelInfoManager.StarCount;
		userInfo.exam 	= ArchiveInfoManager.PassCount;
		userInfo.wealth 	= WealthManager.Wealth;
		return userInfo;
	}
}
