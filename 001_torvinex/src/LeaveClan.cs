/*
 * Sends a request to leave the clan with the given id, leaving all response handling to the base
 * command.
 */
using com.torvinex.panda.proto;

public class LeaveClan : RpcCommand
{
	public string clanId;

	public LeaveClan(string clanId)
	{
		this.clanId = clanId;
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqLeaveClan();
		req.clanId = clanId;
		return new BaseReq { type = ReqRepType.REQ_LEAVE_CLAN, reqLeaveClan = req };
	}
}
