/*
 * Requests a page of an alliance contest's clan leaderboard, numClans entries starting at
 * startIndex. The mocked reply returns twenty fake open clans at once.
 */
using com.torvinex.panda.proto;
using UnityEngine;

public class GetAllianceContestLeaderboardCommand : RpcCommand
{
    private int start;
    private int num;
    private string contestId;

    public GetAllianceContestLeaderboardCommand(string contestId, int startIndex, int numClans)
    {
        Debug.Log ("Get clan contest leaderboard starting at "+startIndex);
        start = startIndex;
        num = numClans;
		this.contestId = contestId;
    }

    public override BaseReq buildReq()
    {
        var reqGetContestLeaderboard = new ReqGetContestLeaderboard();
        reqGetContestLeaderboard.numOfClans = num;
        reqGetContestLeaderboard.startIndex = start;
        reqGetContestLeaderboard.contestId = contestId;

        return new BaseReq
        {
            type = ReqRepType.REQ_GET_CONTEST_LEADERBOARD,
            reqGetContestLeaderboard = reqGetContestLeaderboard
        };
    }
    
    protected override void HandleMocked()
	{
		BaseResp baseResp = new BaseResp();
		RespGetContestLeaderboard respGetContestLeaderboard = new RespGetContestLeaderboard();

		// Mock clans are numbered 0 to 19, have scores 9990 to 10009 and use their name as their
		// id.
		for(int i=0;i<20;i++)
		{
			ClanLeaderboardTO clan = new ClanLeaderboardTO();
			clan.name = "The heros of alabama"+i;
			clan.score = 9990+i;
			clan.id = clan.name;
			// finishAt is the server time plus 1000 times 10 to a random power in [0, 6), minus
			// 10000. A power of 0 gives -9000, 1 gives 0 and 3 gives 990000, so any power below 1
			// puts finishAt in the past.
			clan.finishAt = ServerTime.GetInstance ().GetCurrentTimeLong () + (long)(1000.0f * Mathf.Pow(10f, Random.Range(0f, 6f)) - 10000.0f);

			ClanSettingsTO settings = new ClanSettingsTO();
			settings.clanType = ClanTypeTO.OPEN; // clan lookin for members.
			settings.flagSetting = new ClanFlagSettingTO();
			settings.flagSetting.flag = "FlagBasic01";
			settings.flagSetting.flagColor = "red";
			settings.flagSetting.flagIcon = "EmblemSword";
			settings.flagSetting.flagIconColor = "blue";
			clan.clanSettings = settings;

			respGetContestLeaderboard.topClans.Add(clan);
		}

		baseResp.respGetContestLeaderboard = respGetContestLeaderboard;
		this.onResponseSuccess(baseResp);
	}
}
