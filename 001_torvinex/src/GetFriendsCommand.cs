/*
 * Builds a friends request by copying each id in the given list into the request. The list is read
 * when buildReq runs, not at construction.
 */
using System.Collections.Generic;

using com.torvinex.panda.proto;

public class GetFriendsCommand : RpcCommand
{
	public List<string> clides;

	public GetFriendsCommand(List<string> clides)
	{
		this.clides = clides;
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetFriends();
		req.clides.AddRange(clides);

		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_FRIENDS, reqGetFriends = req };
		return baseReq;
	}
}
