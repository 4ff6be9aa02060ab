using UnityEngine;

/// <summary>
/// A friend's row in the friends leaderboard: rank, name, level, clan, trophies and Facebook
/// picture. Clicking it opens the friend's profile.
/// </summary>
public class LeaderboardFriendItem : MonoBehaviour
{
	public UILabel RankLabel;
	public UILabel NameLabel;
	public UILabel ClanLabel;
	public UILabel TrophyLabel;
	public PlayerLevelSymbol Level;
	public DynamicImageSymbol Picture;
	public SimpleButtonSymbol ProfileButton;

	private string clide;
	private bool wired;

	public void SetFriend(CombinedProfile friend, int rank)
	{
		clide = friend.clide;
		SetLabel(RankLabel, rank.ToString());
		SetLabel(NameLabel, friend.fullName);
		SetLabel(ClanLabel, friend.clanName);
		SetLabel(TrophyLabel, StringUtils.AddCommasToNumber(friend.honour));
		if (Level != null)
		{
			Level.SetXpLevel(friend.level);
		}
		if (Picture != null && !string.IsNullOrEmpty(friend.fbId))
		{
			Picture.UpdateImageUrl("http://graph.facebook.com/" + friend.fbId + "/picture?type=small");
		}
		if (!wired && ProfileButton != null)
		{
			ProfileButton.OnClick += ShowProfile;
			wired = true;
		}
	}

	public void ShowProfile()
	{
		if (!string.IsNullOrEmpty(clide))
		{
			ProfilePanelWithLoad.Show(clide);
		}
	}

	private static void SetLabel(UILabel label, string text)
	{
		if (label != null)
		{
			label.text = text ?? string.Empty;
		}
	}
}
