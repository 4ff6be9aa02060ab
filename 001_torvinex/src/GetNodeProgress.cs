/*
 * Sends an empty node-progress request with no parameters, leaving all response handling to the
 * base command.
 */
using com.torvinex.panda.proto;

public class GetNodeProgress : RpcCommand
{
	public GetNodeProgress()
	{
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetNodeProgress();
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_NODE_PROGRESS, reqGetNodeProgress = req };
		return baseReq;
	}
}
