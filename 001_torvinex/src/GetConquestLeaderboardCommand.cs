/*
 * Requests a page of the territory war clan leaderboard, starting at a given index and covering a
 * given number of clans. In mocked mode it builds a fixed local list of clans and passes it
 * straight to onResponseSuccess.
 */
using com.torvinex.panda.proto;

public class GetConquestLeaderboardCommand : RpcCommand
{
	private int start;
	private int num;
	
	public GetConquestLeaderboardCommand(int startIndex, int numClans)
	{
		start = startIndex;
		num = numClans;
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetTerritoryWarLeaderboard();
		req.numOfClans = num;
		req.startIndex = start;
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_TERRITORY_WAR_LEADERBOARD, reqGetTerritoryWarLeaderboard = req };
        return baseReq;
	}
	
	protected override void HandleMocked ()
	{
		var baseResp = new BaseResp();
		var resp = new RespGetTerritoryWarLeaderboard();
		
		// The mock ignores start and num and always returns 20 clans. Clan i gets score 9990 + i,
		// so the last clan scores 10009, and each clan's id equals its name.
		for (int i = 0; i < 20; ++i)
		{
			var leaderboardClan = new ClanLeaderboardTO();
			leaderboardClan.name = "ConquestLeader" + i;
			leaderboardClan.score = 9990 + i;
			leaderboardClan.id = leaderboardClan.name;
			var clanSettings = new ClanSettingsTO();
			clanSettings.clanType = ClanTypeTO.OPEN;
			clanSettings.flagSetting = new ClanFlagSettingTO();
			clanSettings.flagSetting.flag = "FlagBasic01";
			clanSettings.flagSetting.flagColor = "red";
			clanSettings.flagSetting.flagIcon = "EmblemSword";
			clanSettings.flagSetting.flagIconColor = "blue";
			leaderboardClan.clanSettings = clanSettings;
			
			resp.topClans.Add(leaderboardClan);
		}
		
		baseResp.respGetTerritoryWarLeaderboard = resp;
		onResponseSuccess(baseResp);
	}
}
