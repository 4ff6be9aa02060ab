using com.torvinex.panda.proto;

/// <summary>
/// The war of the player's clan started: the clan's war takes the server's war, and a live start
/// shows as a toast.
/// </summary>
public class FeedClanWarStartedItem : ToastFeedItem
{
	private ClanWarTO war;

	public FeedClanWarStartedItem() : base("ClanWarStarted", false)
	{
	}

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanWarStartedItem { war = to.warStarted };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (war == null)
		{
			return false;
		}
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null)
		{
			clan.ClanWar.UpdateFromTO(war);
			ContestHelper.TriggerStatusUpdated();
		}
		return true;
	}
}
