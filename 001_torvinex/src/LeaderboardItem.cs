using UnityEngine;

/// <summary>
/// A player's row in the leaderboard: rank, name, level, clan and trophies; the player's own row is
/// highlighted. Clicking it opens the player's profile.
/// </summary>
public class LeaderboardItem : LeaderboardRowItem
{
	public GameObject SelfHighlight;

	public void SetProfile(UserProfile profile, int rank, string clanName, bool self)
	{
		SetRow(profile.clide, rank, profile.username, clanName, profile.honour);
		if (Level != null && profile.Level != null)
		{
			Level.SetXpLevel(profile.Level.Level);
		}
		UIUtils.SetActiveIfExists(SelfHighlight, self);
	}
}
