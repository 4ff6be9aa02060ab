using com.torvinex.panda.proto;

/// <summary>
/// A personal tournament has started: contest states are refreshed and a live start shows as a toast.
/// </summary>
public class PersonalTournamentRewardItem : BaseFeedItem
{
	private NotificationTO notification;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new PersonalTournamentRewardItem { notification = to };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (!isHistoric)
		{
			ContestHelper.TriggerStatusUpdated();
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
		AlertToast.AddToRootUI(Lang.GetString("PersonalTournamentStarted"));
	}
}
