using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// A clan's (or player's) result in an alliance contest; a live result shows as a toast.
/// </summary>
public class FeedClanContestResult : BaseFeedItem
{
	private ContestResultTO result;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedClanContestResult { result = to.contestResult };
	}

	public override bool Process(bool isHistoric)
	{
		base.Process(isHistoric);
		return result != null;
	}

	public override bool ShouldQueueForCanvasDialog(bool isHistoric)
	{
		return !isHistoric;
	}

	public override void ShowCanvasDialog()
	{
		AlertToast.AddToRootUI(Lang.GetString("AllianceContestResult", new Dictionary<string, string>
		{
			{ "clan", result.clanName ?? string.Empty },
			{ "player", result.playerName ?? string.Empty },
			{ "score", StringUtils.AddCommasToNumber(result.score) }
		}));
	}
}
