using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// A clan's row in the clan, conquest or contest leaderboard: rank, name, flag and score; the
/// player's own clan is highlighted. Clicking it opens the clan's details; onClose (closing the
/// leaderboard) runs when those details close.
/// </summary>
public class LeaderboardClanItemContainer : MonoBehaviour
{
	public UILabel RankLabel;
	public UILabel NameLabel;
	public UILabel ScoreLabel;
	public ClanFlagSymbol Flag;
	public GameObject SelfHighlight;
	public SimpleButtonSymbol DetailsButton;

	private ClanLeaderboardTO clanTO;
	private Action onClose;
	private bool wired;

	public void SetClan(ClanLeaderboardTO clan, int rank, bool self, Action onClose, ContestHelper contest, bool conquest = false)
	{
		clanTO = clan;
		this.onClose = onClose;
		UIUtils.SetTextIfExists(RankLabel, rank.ToString());
		UIUtils.SetTextIfExists(NameLabel, clan.name);
		// Contest and conquest rows name what their score counts.
		string score = StringUtils.AddCommasToNumber(clan.score);
		if (contest != null || conquest)
		{
			score = Lang.GetString(contest != null ? "LeaderboardContestScore" : "LeaderboardConquestScore", new Dictionary<string, string> { { "score", score } });
		}
		UIUtils.SetTextIfExists(ScoreLabel, score);
		if (Flag != null && clan.clanSettings != null && clan.clanSettings.flagSetting != null)
		{
			Flag.SetFlag(clan.clanSettings.flagSetting.flag, clan.clanSettings.flagSetting.flagIcon);
		}
		UIUtils.SetActiveIfExists(SelfHighlight, self);
		if (!wired && DetailsButton != null)
		{
			DetailsButton.OnClick += ShowDetails;
			wired = true;
		}
	}

	public void ShowDetails()
	{
		if (clanTO == null)
		{
			return;
		}
		Clan clan = ClanHandler.GetInstance().FindOrCreateClan(clanTO.id, clanTO.name);
		ClanDetails details = ClanDetails.AddToRootUIWithClan(clan, ClanJoinType.Search);
		if (details != null)
		{
			details.onClosed = onClose;
		}
	}
}
