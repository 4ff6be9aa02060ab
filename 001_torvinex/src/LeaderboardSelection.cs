/// <summary>
/// The tabs of the leaderboard panel.
/// </summary>
public enum LeaderboardSelection
{
	None,
	Players,
	Friends,
	Clans,
	Contest,
	ClanTournament,
	Conquest
}
