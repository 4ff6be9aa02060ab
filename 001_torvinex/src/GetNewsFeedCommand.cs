/*
 * Asks the server whether a news feed newer than the given version exists; in mocked mode it
 * answers that none does.
 */
using com.torvinex.panda.proto;

public class GetNewsFeedCommand : RpcCommand
{
	private readonly int _currVersion;

	public GetNewsFeedCommand(int version)
	{
		_currVersion = version;
	}
	
	protected override void HandleMocked()
	{
		// Fake a successfull response here, as there is currently no mocking in PANDA
		var resp = new BaseResp();
		resp.type = ReqRepType.REQ_GET_NEWS_FEED;
		var getresp = new RespGetNewsFeed();
		getresp.newNewsFeedExists = false;
		
		resp.respGetNewsFeed = getresp;
		// The mock response is delivered through onSuccess, with newNewsFeedExists false.
		onSuccess(resp);
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetNewsFeed();
		req.currentVersion = _currVersion;
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_NEWS_FEED, reqGetNewsFeed = req };
		return baseReq;
	}
}
