using com.torvinex.panda.proto;

/// <summary>
/// The territory war of the player's clan ended: the war is closed, and a live end shows as a
/// toast.
/// </summary>
public class FeedTerritoryWarFinishedItem : ToastFeedItem
{
	private TerritoryWarFinishedNotificationTO finished;

	public FeedTerritoryWarFinishedItem() : base("TerritoryWarFinished", false)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedTerritoryWarFinishedItem { finished = to.territoryWarFinished };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		return finished != null && FeedClanWarFinishedItem.FinishClanWar(isHistoric, finished.clanWar);
	}
}
