using com.torvinex.panda.proto;

/// <summary>
/// The clan's settings changed. From the server a live change reloads the clan; the player's own
/// change is added at once as a local item.
/// </summary>
public class FeedClanSettingsUpdated : BaseFeedItem
{
	private bool isLocal;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanSettingsUpdated();
	}

	/// <summary>
	/// The player's own status change, shown before the server's notification arrives.
	/// </summary>
	public static FeedClanSettingsUpdated CreateLocalFake()
	{
		FeedClanSettingsUpdated item = new FeedClanSettingsUpdated();
		item.isLocal = true;
		item.notificationType = NotificationType.CLAN_SETTING_UPDATE;
		item.Timestamp = ServerTime.GetInstance().GetCurrentTime();
		return item;
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (!isLocal && !isHistoric)
		{
			GameManager.instance.profile.RefreshClan();
		}
		return true;
	}
}
