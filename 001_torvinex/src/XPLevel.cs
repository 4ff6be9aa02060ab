/// <summary>
/// One player level and the XP needed, counted from the start of the level below, to reach it.
/// </summary>
public class XPLevel
{
	public int level;
	public int xpRequired;

	public XPLevel(int level, int xpRequired)
	{
		this.level = level;
		this.xpRequired = xpRequired;
	}
}
