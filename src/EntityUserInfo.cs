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
}
