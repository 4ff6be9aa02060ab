using UnityEngine;

/// <summary>
/// A player's row in the leaderboard: rank, name, level, clan and trophies; the player's own row is
/// highlighted. Clicking it opens the player's profile.
/// </summary>
public class LeaderboardItem : MonoBehaviour
{
	public UILabel RankLabel;
	public UILabel NameLabel;
	public UILabel ClanLabel;
	public UILabel TrophyLabel;
	public PlayerLevelSymbol Level;
	public GameObject SelfHighlight;
	public SimpleButtonSymbol ProfileButton;

	private string clide;
	private bool wired;

	public void SetProfile(UserProfile profile, int rank, string clanName, bool self)
	{
		clide = profile.clide;
		SetLabel(RankLabel, rank.ToString());
		SetLabel(NameLabel, profile.username);
		SetLabel(ClanLabel, clanName);
		SetLabel(TrophyLabel, StringUtils.AddCommasToNumber(profile.honour));
		if (Level != null && profile.Level != null)
		{
			Level.SetXpLevel(profile.Level.Level);
		}
		UIUtils.SetActiveIfExists(SelfHighlight, self);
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
