using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// When a clan member was last active; kept by clide, never shown.
/// </summary>
public class FeedPlayerOnlineStatus : BaseFeedItem
{
	private static readonly Dictionary<string, long> lastActivity = new Dictionary<string, long>();

	private PlayerOnlineStatusTO status;

	public static BaseFeedItem CreateFromNotification(NotificationTO to)
	{
		return new FeedPlayerOnlineStatus { status = to.playerOnlineStatus };
	}

	/// <summary>
	/// Unix ms of the member's last activity, 0 when unknown.
	/// </summary>
	public static long GetLastActivity(string clide)
	{
		long time;
		return clide != null && lastActivity.TryGetValue(clide, out time) ? time : 0;
	}

	public override bool Process(bool isHistoric)
	{
		if (status != null && !string.IsNullOrEmpty(status.clide) && status.lastActivity > GetLastActivity(status.clide))
		{
			lastActivity[status.clide] = status.lastActivity;
		}
		return false;
	}
}
