using UnityEngine;

/// <summary>
/// Base of a player's row in a leaderboard: rank, name, clan and trophies. Clicking the row opens
/// the player's profile.
/// </summary>
public class LeaderboardRowItem : MonoBehaviour
{
	public UILabel RankLabel;
	public UILabel NameLabel;
	public UILabel ClanLabel;
	public UILabel TrophyLabel;
	public PlayerLevelSymbol Level;
	public SimpleButtonSymbol ProfileButton;

	private string clide;
	private bool wired;

	protected void SetRow(string clide, int rank, string name, string clanName, int honour)
	{
		this.clide = clide;
		UIUtils.SetTextIfExists(RankLabel, rank.ToString());
		UIUtils.SetTextIfExists(NameLabel, name);
		UIUtils.SetTextIfExists(ClanLabel, clanName);
		UIUtils.SetTextIfExists(TrophyLabel, StringUtils.AddCommasToNumber(honour));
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
}
