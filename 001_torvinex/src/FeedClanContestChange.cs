using com.torvinex.panda.proto;

/// <summary>
/// The score of the player's clan in its alliance contest changed; applied, never shown.
/// </summary>
public class FeedClanContestChange : BaseFeedItem
{
	private ClanContestChangeNotificationTO change;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanContestChange { change = to.clanContestChange };
	}

	public override bool Process(bool isHistoric)
	{
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null && change != null && clan.clanId == change.clanId
			&& clan.ActiveContest != null && clan.ActiveContest.contest.contestId == change.contestId)
		{
			clan.ActiveContest.contest.score = change.contestPoints;
			ContestHelper.TriggerStatusUpdated();
		}
		return false;
	}
}
