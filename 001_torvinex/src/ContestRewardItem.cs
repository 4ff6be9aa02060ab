using com.torvinex.panda.proto;

/// <summary>
/// Reminds the player to enrol in an individual contest; a live reminder shows as a toast.
/// </summary>
public class ContestRewardItem : BaseFeedItem
{
	private NotificationTO notification;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new ContestRewardItem { notification = to };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		return true;
	}

	// Shown as a toast only; it has no sidebar view.
	public override bool CountsTowardsRooster()
	{
		return false;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric;
	}

	public override void ShowCanvasDialog()
	{
		AlertToast.AddToRootUI(Lang.GetString("ContestEnrollmentReminder"));
	}
}
