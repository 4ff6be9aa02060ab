using com.torvinex.panda.proto;

/// <summary>
/// A clan member shared a battle replay; muted ones are dropped.
/// </summary>
public class FeedShareReplayItem : BaseFeedItem
{
	public SharedBattleTO SharedBattle;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedShareReplayItem { SharedBattle = to.sharedBattle };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		if (SharedBattle == null || SharedBattle.muted)
		{
			return false;
		}
		return !GameManager.instance.profile.MutedClides.Contains(SharedBattle.senderClide);
	}
}
