using com.torvinex.panda.proto;

/// <summary>
/// The territory war of the player's clan ended: the war is closed, and a live end shows as a
/// toast.
/// </summary>
public class FeedTerritoryWarFinishedItem : BaseFeedItem
{
	private TerritoryWarFinishedNotificationTO finished;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedTerritoryWarFinishedItem { finished = to.territoryWarFinished };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (finished == null)
		{
			return false;
		}
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null)
		{
			clan.ClanWar.Finished(finished.clanWar);
			ContestHelper.TriggerStatusUpdated();
		}
		return true;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric;
	}

	public override void ShowCanvasDialog()
	{
		AlertToast.AddToRootUI(Lang.GetString("TerritoryWarFinished"));
	}
}
