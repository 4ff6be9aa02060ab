using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A clan tournament ended for the player's clan: analytics, a status update, and a live end shows
/// the clan's place and score.
/// </summary>
public class FeedClanTournamentEnded : BaseFeedItem
{
	private ClanTournamentEndNotificationTO end;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanTournamentEnded { end = to.clanTournamentEnd };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (end == null)
		{
			return false;
		}
		if (!isHistoric)
		{
			Analytics.TrackEvent("clan_tournament.end", new Dictionary<string, object>
			{
				{ "tournament_id", end.clanTournamentId ?? string.Empty },
				{ "reward_id", end.rewardId ?? string.Empty },
				{ "pv_contest_rank", end.position },
				{ "pv_contest_score", end.score }
			});
			ContestHelper.TriggerStatusUpdated();
		}
		return true;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric;
	}

	public override void ShowCanvasDialog()
	{
		BasicDialog.Show(Lang.GetString("ClanTournamentEnded", new Dictionary<string, string>
		{
			{ "position", end.position.ToString() },
			{ "score", StringUtils.AddCommasToNumber(end.score) }
		}));
	}
}
