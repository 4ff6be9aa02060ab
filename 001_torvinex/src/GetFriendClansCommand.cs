/*
 * Builds a friend-clans request by copying each id in the given list into the request. The list is
 * read when buildReq runs, not when the command is constructed.
 */
using System.Collections.Generic;

using com.torvinex.panda.proto;

public class GetFriendClansCommand : RpcCommand
{
	public List<string> clides;

	public GetFriendClansCommand(List<string> clides)
	{
		this.clides = clides;
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetFriendClans();
		req.clides.AddRange(clides);

		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_FRIEND_CLANS, reqGetFriendClans = req };
		return baseReq;
	}
}
