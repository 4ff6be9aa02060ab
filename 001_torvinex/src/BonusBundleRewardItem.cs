using com.torvinex.panda.proto;

/// <summary>
/// Tells the player a bonus bundle has dropped; a live drop shows as a toast.
/// </summary>
public class BonusBundleRewardItem : BaseFeedItem
{
	private NotificationTO notification;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new BonusBundleRewardItem { notification = to };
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
		AlertToast.AddToRootUI(Lang.GetString("BonusBundleReceived"));
	}
}
