using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The player's clan entered an alliance contest: the clan's contest is set and a live start
/// shows as a toast.
/// </summary>
public class FeedAllianceContestStartedItem : BaseFeedItem
{
	private ContestTO contest;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedAllianceContestStartedItem { contest = to.contestStarted };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		Clan clan = GameManager.instance.profile.GetClan();
		if (!isHistoric && clan != null && contest != null)
		{
			clan.ActiveContest = new ActiveAllianceContest(contest);
			ContestHelper.TriggerStatusUpdated();
		}
		return true;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric && contest != null;
	}

	public override void ShowCanvasDialog()
	{
		string name = ContestHelper.GetNameOfContest(contest.contestId);
		AlertToast.AddToRootUI(Lang.GetString("AllianceContestStarted", new Dictionary<string, string> { { "contest", name } }));
	}
}
