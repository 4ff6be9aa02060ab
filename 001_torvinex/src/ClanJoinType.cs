/// <summary>
/// Where the player found the clan they look at or join (for the details panel and analytics).
/// </summary>
public enum ClanJoinType
{
	Search,
	Recommended,
	Recruiting,
	Friend,
	Profile
}
