using com.torvinex.panda.proto;

/// <summary>
/// The recruitment of the player's clan changed; a live change reloads the clan. Never shown.
/// </summary>
public class FeedClanRecruitmentChange : BaseFeedItem
{
	private ClanRecruitmenChangeNotificationTO recruitment;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanRecruitmentChange { recruitment = to.recruitment };
	}

	public override bool Process(bool isHistoric)
	{
		if (!isHistoric)
		{
			GameManager.instance.profile.RefreshClan();
		}
		return false;
	}
}
