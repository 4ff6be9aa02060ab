/// <summary>
/// The player's level and the XP gathered towards the next one. Levelling up spends the XP the
/// next level requires, so XP restarts from the remainder.
/// </summary>
public class UserXPLevel
{
	public int Level;
	public int XP;

	public UserXPLevel(int level, int xp)
	{
		Level = level;
		XP = xp;
	}

	public void AddXP(int amount)
	{
		if (amount > 0)
		{
			XP += amount;
		}
	}

	/// <summary>
	/// The level after the current one from the config, or null at the top level.
	/// </summary>
	public XPLevel GetNextXPLevel()
	{
		return GameManager.instance.gameConfig.FindXPLevel(Level + 1);
	}

	/// <summary>
	/// Moves up one level when the XP reaches the next level's requirement; otherwise nothing
	/// changes.
	/// </summary>
	public void LevelUp()
	{
		XPLevel next = GetNextXPLevel();
		if (next == null || XP < next.xpRequired)
		{
			Logger.WarnCh("profile", "LevelUp ignored at level " + Level + " with " + XP + " XP");
			return;
		}
		XP -= next.xpRequired;
		Level = next.level;
	}
}
