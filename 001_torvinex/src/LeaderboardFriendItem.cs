/// <summary>
/// A friend's row in the friends leaderboard: rank, name, level, clan, trophies and Facebook
/// picture. Clicking it opens the friend's profile.
/// </summary>
public class LeaderboardFriendItem : LeaderboardRowItem
{
	public DynamicImageSymbol Picture;

	public void SetFriend(CombinedProfile friend, int rank)
	{
		SetRow(friend.clide, rank, friend.fullName, friend.clanName, friend.honour);
		if (Level != null)
		{
			Level.SetXpLevel(friend.level);
		}
		if (Picture != null && !string.IsNullOrEmpty(friend.fbId))
		{
			Picture.UpdateImageUrl("http://graph.facebook.com/" + friend.fbId + "/picture?type=small");
		}
	}
}
