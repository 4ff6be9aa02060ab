/*
 * Requests a page of the player leaderboard, starting at a given index for a given number of
 * players; the mocked path answers with two fixed players.
 */
using com.torvinex.panda.proto;

public class GetLeaderboardCommand : RpcCommand
{
	private int startIndex;
	private int players;
	
	public GetLeaderboardCommand(int start, int numPlayers)
	{
		startIndex = start;
		players = numPlayers;
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetLeaderboard();
		req.numOfPlayers = players;
		req.startIndex = startIndex;
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_LEADERBOARD, reqGetLeaderboard = req };
        return baseReq;
	}
	
	/// <summary>
	/// The mock ignores startIndex and players and always returns the same two profiles, passed
	/// straight to onResponseSuccess.
	/// </summary>
	protected override void HandleMocked ()
	{
		var baseResp = new BaseResp();
		var resp = new RespGetLeaderboard();
		
		var p1 = new ProfileTO();
		p1.clide = "afsfaf";
		p1.username = "Offline top player 1";
		p1.trophy = 812641;
		resp.topPlayers.Add(p1);
		
		var p2 = new ProfileTO();
		p2.clide = "asfafsffa";
		p2.username = "Top player 2";
		p2.trophy = 2757;
		resp.topPlayers.Add(p2);
		
		baseResp.respGetLeaderboard = resp;
		onResponseSuccess(baseResp);
	}
}
