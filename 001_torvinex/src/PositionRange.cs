/// <summary>
/// An inclusive range of leaderboard positions, e.g. 2 to 7.
/// </summary>
public class PositionRange
{
	public int min;
	public int max;
}
