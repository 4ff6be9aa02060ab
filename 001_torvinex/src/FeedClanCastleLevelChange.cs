using com.torvinex.panda.proto;

/// <summary>
/// The total castle level of the player's clan changed; applied to the clan, never shown.
/// </summary>
public class FeedClanCastleLevelChange : BaseFeedItem
{
	private ClanTotalCastleLevelChangeTO change;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanCastleLevelChange { change = to.clanTotalCastleLevelChange };
	}

	public override bool Process(bool isHistoric)
	{
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null && change != null)
		{
			clan.totalCastleLevel = change.castleLevel;
		}
		return false;
	}
}
