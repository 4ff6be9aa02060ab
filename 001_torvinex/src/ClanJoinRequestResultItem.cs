using com.torvinex.panda.proto;

/// <summary>
/// A clan has answered the player's request to join: the player's clan is refreshed and a live answer shows as a toast.
/// </summary>
public class ClanJoinRequestResultItem : ToastFeedItem
{
	public ClanJoinRequestResultItem() : base("ClanJoinRequestProcessed", true)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new ClanJoinRequestResultItem();
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (!isHistoric && GameManager.instance.profile != null)
		{
			GameManager.instance.profile.RefreshClan();
		}
		return true;
	}
}
