using com.torvinex.panda.proto;

/// <summary>
/// Reminds the player to enrol in an individual contest; a live reminder shows as a toast.
/// </summary>
public class ContestRewardItem : ToastFeedItem
{
	public ContestRewardItem() : base("ContestEnrollmentReminder", true)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new ContestRewardItem();
	}
}
