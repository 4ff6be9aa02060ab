using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// The clan's settings (its status, the message of the day) changed. From the server a live change
/// reloads the clan; the player's own change is added at once as a local item.
/// </summary>
public class FeedClanSettingsUpdated : BaseFeedItem
{
	public string SenderClide;
	public string Status;
	private bool isLocal;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanSettingsUpdated();
	}

	/// <summary>
	/// The player's own status change, shown before the server's notification arrives.
	/// </summary>
	public static FeedClanSettingsUpdated CreateLocalFake()
	{
		UserProfile profile = GameManager.instance.profile;
		Clan clan = profile.GetClan();
		FeedClanSettingsUpdated item = new FeedClanSettingsUpdated();
		item.isLocal = true;
		item.notificationType = NotificationType.CLAN_SETTING_UPDATE;
		item.SenderClide = profile.clide;
		item.Status = clan != null ? clan.ClanSettings.clanMotD : null;
		item.Timestamp = ServerTime.GetInstance().GetCurrentTime();
		return item;
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isLocal && !isHistoric)
		{
			GameManager.instance.profile.RefreshClan();
		}
		if (Status == null && clan != null)
		{
			Status = clan.ClanSettings.clanMotD;
		}
		return true;
	}

	public override bool CountsTowardsRooster()
	{
		return !isLocal && GameManager.instance.clide != SenderClide;
	}

	public override GameObject CreateSideBarUi(GameObject parentUi)
	{
		return CreateFeedItemView(parentUi, "UI/sidebar/FeedItems/ClanStatusFeedItemView");
	}
}
