/*
 * Copies a clan's new flag settings from a server notification onto that clan's settings, for live
 * items only; Process always returns false, so the item is never kept or shown.
 */
using com.torvinex.panda.proto;

/// <summary>
/// A clan's flag changed; applied to the known clan, never shown.
/// </summary>
public class FeedClanWarFlagChange : BaseFeedItem
{
	private ClanWarFlagChangeNotificationTO change;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanWarFlagChange { change = to.clanWarFlagChange };
	}

	public override bool Process(bool isHistoric)
	{
		// A missing flag setting or an empty clan id skips the update, so FindOrCreateClan is
		// never called without an id.
		if (!isHistoric && change != null && change.flagSetting != null && !string.IsNullOrEmpty(change.clanId))
		{
			AllianceSettings settings = ClanHandler.GetInstance().FindOrCreateClan(change.clanId, null).ClanSettings;
			settings.flag = change.flagSetting.flag;
			settings.flagColor = change.flagSetting.flagColor;
			settings.flagIcon = change.flagSetting.flagIcon;
			settings.flagIconColor = change.flagSetting.flagIconColor;
		}
		return false;
	}
}
