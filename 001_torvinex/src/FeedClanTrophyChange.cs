using com.torvinex.panda.proto;

/// <summary>
/// A clan's trophy total changed; applied to the known clan, never shown.
/// </summary>
public class FeedClanTrophyChange : BaseFeedItem
{
	private ClanTrophyChangeNotificationTO change;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanTrophyChange { change = to.clanTrophyChange };
	}

	public override bool Process(bool isHistoric)
	{
		if (!isHistoric && change != null && !string.IsNullOrEmpty(change.clanId))
		{
			ClanHandler.GetInstance().FindOrCreateClan(change.clanId, null).trophies = change.clanTrophy;
		}
		return false;
	}
}
