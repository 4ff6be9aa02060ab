using com.torvinex.panda.proto;

/// <summary>
/// A member's clan role has changed: the player's clan is refreshed and a live change shows as a toast.
/// </summary>
public class ClanRoleChangedItem : BaseFeedItem
{
	private NotificationTO notification;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new ClanRoleChangedItem { notification = to };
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
		AlertToast.AddToRootUI(Lang.GetString("ClanRoleChanged"));
	}
}
