using com.torvinex.panda.proto;

/// <summary>
/// A clan has answered the player's request to join: the player's clan is refreshed and a live answer shows as a toast.
/// </summary>
public class ClanJoinRequestResultItem : BaseFeedItem
{
	private NotificationTO notification;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new ClanJoinRequestResultItem { notification = to };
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
		AlertToast.AddToRootUI(Lang.GetString("ClanJoinRequestProcessed"));
	}
}
