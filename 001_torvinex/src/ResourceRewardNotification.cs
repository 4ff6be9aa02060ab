using com.torvinex.panda.proto;

/// <summary>
/// An item used for the notification, so that Viral's bespoke resource upgrade notifications cna be sent through without interupting the dialogs
/// </summary>
public class ResourceRewardNotification : ResourceTopupNotification
{
	public static InGameNotification PopulateFromTOCall(NotificationTO to)
	{
		return new ResourceRewardNotification().PopulateFromTO(to);
	}

	/// <summary>
	/// Only the analytics source label differs from the base top-up behaviour.
	/// </summary>
	protected override string getRewardSourceForAnalytics()
	{
		return "ResourceReward";
	}
}
