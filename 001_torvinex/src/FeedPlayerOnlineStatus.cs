using com.torvinex.panda.proto;

/// <summary>
/// When a clan member was last active; nothing reads it, never shown.
/// </summary>
public class FeedPlayerOnlineStatus : BaseFeedItem
{
	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedPlayerOnlineStatus();
	}

	public override bool Process(bool isHistoric)
	{
		return false;
	}
}
