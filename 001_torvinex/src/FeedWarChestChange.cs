using com.torvinex.panda.proto;

/// <summary>
/// The war chest of the player's clan changed; applied to the clan, never shown.
/// </summary>
public class FeedWarChestChange : BaseFeedItem
{
	private WarChestTO warChest;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedWarChestChange { warChest = to.warchestUpdate };
	}

	public override bool Process(bool isHistoric)
	{
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null && warChest != null)
		{
			clan.SetWarChest(warChest);
		}
		return false;
	}
}
