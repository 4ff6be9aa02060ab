using com.torvinex.panda.proto;

/// <summary>
/// A member's clan role has changed: the player's clan is refreshed and a live change shows as a toast.
/// </summary>
public class ClanRoleChangedItem : ToastFeedItem
{
	public ClanRoleChangedItem() : base("ClanRoleChanged", true)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new ClanRoleChangedItem();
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
