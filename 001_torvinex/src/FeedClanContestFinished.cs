using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// The alliance contest of the player's clan ended: the clan leaves it, and a live end shows as a
/// toast.
/// </summary>
public class FeedClanContestFinished : BaseFeedItem
{
	private ContestTO contest;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanContestFinished { contest = to.contestFinished };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		Clan clan = GameManager.instance.profile.GetClan();
		if (clan != null && contest != null && clan.ActiveContest != null && clan.ActiveContest.contest.contestId == contest.contestId)
		{
			clan.ActiveContest = null;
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
		AlertToast.AddToRootUI(Lang.GetString("AllianceContestFinished", new Dictionary<string, string>
		{
			{ "contest", name }, { "score", StringUtils.AddCommasToNumber(contest.score) }
		}));
	}
}
