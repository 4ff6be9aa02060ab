using com.torvinex.panda.proto;

/// <summary>
/// Tells the player a bonus bundle has dropped; a live drop shows as a toast.
/// </summary>
public class BonusBundleRewardItem : ToastFeedItem
{
	public BonusBundleRewardItem() : base("BonusBundleReceived", true)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new BonusBundleRewardItem();
	}
}
