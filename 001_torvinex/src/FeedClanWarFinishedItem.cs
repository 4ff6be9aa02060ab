using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The war of the player's clan ended: the war is closed, and a live end shows the reward.
/// </summary>
public class FeedClanWarFinishedItem : BaseFeedItem
{
	private ClanWarFinishedTO finished;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanWarFinishedItem { finished = to.warFinished };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		return finished != null && FinishClanWar(isHistoric, finished.clanwar);
	}

	/// <summary>
	/// Unless historic, ends the war of the player's clan (when in one) with the server's war.
	/// </summary>
	internal static bool FinishClanWar(bool isHistoric, ClanWarTO war)
	{
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null)
		{
			clan.ClanWar.Finished(war);
			ContestHelper.TriggerStatusUpdated();
		}
		return true;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric;
	}

	public override void ShowCanvasDialog()
	{
		string reward = string.Empty;
		if (finished.resourceReward != null)
		{
			reward = ResourceTypesUtil.GetLocalizedResourceAmount(ResourceTypesUtil.FromTransferObject(finished.resourceReward.resourceType), finished.resourceReward.amount);
		}
		BasicDialog.Show(Lang.GetString("ClanWarFinished", new Dictionary<string, string> { { "reward", reward } }));
	}
}
