using com.torvinex.panda.proto;

/// <summary>
/// A player asked to join the player's clan.
/// </summary>
public class FeedClanJoinRequestItem : BaseFeedItem
{
	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanJoinRequestItem();
	}
}
