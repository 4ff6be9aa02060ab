using com.torvinex.panda.proto;

/// <summary>
/// The territory war of the player's clan started: the clan takes the war and its map, and a live
/// start shows as a toast.
/// </summary>
public class FeedTerritoryWarStartedItem : ToastFeedItem
{
	private TerritoryWarStartNotificationTO started;

	public FeedTerritoryWarStartedItem() : base("TerritoryWarStarted", false)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedTerritoryWarStartedItem { started = to.territoryWarStarted };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (started == null)
		{
			return false;
		}
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null)
		{
			if (started.clanWar != null)
			{
				clan.ClanWar.UpdateFromTO(started.clanWar);
			}
			if (started.territoryWar != null)
			{
				clan.territoryWar = started.territoryWar;
			}
			ContestHelper.TriggerStatusUpdated();
		}
		return true;
	}
}
