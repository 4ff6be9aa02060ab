/*
 * Fetches notification history, optionally only up to a given end time, and merges it into the
 * game's shared FeedCollection before the base success handling runs.
 */
using com.torvinex.panda.proto;

public class GetFeedsCommand : RpcCommand
{
	private long? endTimestamp;
	
	public GetFeedsCommand(long? endTimestamp = null)
	{
		this.endTimestamp = endTimestamp;
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetNotifications();
		if (endTimestamp.HasValue)
		{
			req.endTime = endTimestamp.Value;
		}
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_NOTIFICATIONS, reqGetNotifications = req };
		return baseReq;
	}
	
	protected override void onResponseSuccess(com.torvinex.panda.proto.BaseResp baseResponse)
	{
		FeedCollection feedCollection = GameManager.instance.FeedCollection;
		
		var resp = baseResponse.respGetNotifications;
		// With no requested end time, the cleared range runs to 3600000 past the current server
		// time. Everything from the response's start time onward is removed before the history is
		// added, so entries are replaced rather than duplicated.
		long trimRangeEnd = endTimestamp.GetValueOrDefault(ServerTime.GetInstance().GetCurrentTimeLong() + 3600000L);
		feedCollection.ClearRange(resp.startTime, trimRangeEnd);
		feedCollection.AddHistoryFeed(resp.historicNotifications, false);
		
		base.onResponseSuccess(baseResponse);
	}
	
	protected override void onResponseError(com.torvinex.panda.proto.BaseResp response)
	{
		// On error the whole collection is emptied, and the base error handler is not called.
		GameManager.instance.FeedCollection.Clear();
		Logger.Warn(ErrorCode.FEED_ERROR, "Failed to load feed. Audit changes may not work properly...");
	}
}
