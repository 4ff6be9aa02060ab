using com.torvinex.panda.proto;

/// <summary>
/// A territory node changed hands (or points) in the player's clan's territory war; applied to
/// the clan's war map, never shown.
/// </summary>
public class FeedTerritoryNodeChange : BaseFeedItem
{
	private TerritoryNodeClanChangeNotificationTO change;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedTerritoryNodeChange { change = to.territoryNodeClanChange };
	}

	public override bool Process(bool isHistoric)
	{
		Clan clan = GameManager.instance.profile.GetClan();
		if (isHistoric || change == null || clan == null || clan.territoryWar == null)
		{
			return false;
		}
		TerritoryNodeTO node = clan.territoryWar.nodes.Find(n => n.nodeId == change.nodeId);
		if (node != null)
		{
			if (change.owned)
			{
				node.ownedClanId = change.clanId;
			}
			else if (node.ownedClanId == change.clanId)
			{
				node.ownedClanId = null;
			}
		}
		return false;
	}
}
