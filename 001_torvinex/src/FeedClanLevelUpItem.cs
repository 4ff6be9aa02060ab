using com.torvinex.panda.proto;

/// <summary>
/// The player's clan reached a new level: a live level-up reloads the clan and shows a toast.
/// </summary>
public class FeedClanLevelUpItem : BaseFeedItem
{
	private ClanLevelUpTO levelUp;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanLevelUpItem { levelUp = to.clanLevelUp };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (!isHistoric)
		{
			GameManager.instance.profile.RefreshClan();
		}
		return true;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric;
	}

	public override void ShowCanvasDialog()
	{
		AlertToast.AddToRootUI(Lang.GetString("ClanLevelUp"));
	}
}
