using com.torvinex.panda.proto;

/// <summary>
/// The player's clan reached a new level: a live level-up reloads the clan and shows a toast.
/// </summary>
public class FeedClanLevelUpItem : ToastFeedItem
{
	public FeedClanLevelUpItem() : base("ClanLevelUp", false)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanLevelUpItem();
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (!isHistoric)
		{
			GameManager.instance.profile.RefreshClan();
		}
		return true;
	}
}
