/// <summary>
/// The player's skill points: those free to spend on perks, those spent, and the skill XP they
/// are earned with.
/// </summary>
public class UserSkillPoints
{
	public int SkillPointsAvailable;
	public int SkillPointsSpent;
	public int SkillXp;

	private PerkRepository perks;

	public UserSkillPoints(PerkRepository perks)
	{
		this.perks = perks;
	}

	public int GetTotalEarnedSkillPoints()
	{
		return SkillPointsAvailable + SkillPointsSpent;
	}

	/// <summary>
	/// A respec: every earned point becomes available again and the perks bought with them are
	/// removed.
	/// </summary>
	public void ResetSkillPoints()
	{
		SkillPointsAvailable = GetTotalEarnedSkillPoints();
		SkillPointsSpent = 0;
		perks.Clear();
	}
}
