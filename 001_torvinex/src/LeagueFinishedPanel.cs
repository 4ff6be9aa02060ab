/*
 * Shows a finished league's results in a panel added on top of the root UI. Its labels are filled
 * from one set of "{position}", "{score}" and "{reward}" replacements. Closing it, from the OK
 * button or Android back, processes the league's queued notification.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The results of a finished league: the player's position, score and reward.
/// </summary>
public class LeagueFinishedPanel : GameUiPanel
{
	private const string PrefabPath = "UI/LeagueFinishedPanel";

	public UILabel PositionLabel;
	public UILabel ScoreLabel;
	public UILabel RewardLabel;
	public SimpleButtonSymbol OkButton;

	private FeedLeagueEnded league;

	public static void AddToRootUI(FeedLeagueEnded league)
	{
		if (league == null)
		{
			return;
		}
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return;
		}
		panel.GetComponent<LeagueFinishedPanel>().Populate(league);
	}

	private void Populate(FeedLeagueEnded league)
	{
		this.league = league;
		// One replacement set serves all three texts. A missing reward id becomes an empty string,
		// so "{reward}" is replaced rather than left in the text.
		Dictionary<string, string> values = new Dictionary<string, string>
		{
			{ "position", league.GetPosition().ToString() },
			{ "score", StringUtils.AddCommasToNumber(league.GetScore()) },
			{ "reward", league.GetRewardId() ?? string.Empty }
		};
		if (PositionLabel != null)
		{
			PositionLabel.text = Lang.GetString("LeagueFinishedPosition", values);
		}
		if (ScoreLabel != null)
		{
			ScoreLabel.text = Lang.GetString("LeagueFinishedScore", values);
		}
		if (RewardLabel != null)
		{
			// Without a reward id the reward line stays blank instead of showing a reward text
			// with nothing in it.
			RewardLabel.text = string.IsNullOrEmpty(league.GetRewardId()) ? string.Empty : Lang.GetString("LeagueFinishedReward", values);
		}
		if (OkButton != null)
		{
			OkButton.SetText("DialogOKButton");
			OkButton.OnClick += Close;
		}
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	/// <summary>
	/// Closing the results claims the league's end, so the server stops sending it.
	/// </summary>
	public void Close()
	{
		if (CloseOnce())
		{
			new ProcessQueuedNotificationCommand(league).execute();
		}
	}
}
