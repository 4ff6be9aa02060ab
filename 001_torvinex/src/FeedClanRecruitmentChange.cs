using com.torvinex.panda.proto;

/// <summary>
/// The recruitment of the player's clan changed; a live change reloads the clan. Never shown.
/// </summary>
public class FeedClanRecruitmentChange : BaseFeedItem
{
	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanRecruitmentChange();
	}

	public override bool Process(bool isHistoric)
	{
		if (!isHistoric)
		{
			GameManager.instance.profile.RefreshClan();
		}
		return false;
	}
}
