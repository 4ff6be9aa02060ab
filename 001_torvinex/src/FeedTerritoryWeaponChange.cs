using com.torvinex.panda.proto;

/// <summary>
/// The war weapons placed on territory nodes changed; nothing reads them, never shown.
/// </summary>
public class FeedTerritoryWeaponChange : BaseFeedItem
{
	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedTerritoryWeaponChange();
	}

	public override bool Process(bool isHistoric)
	{
		return false;
	}
}
