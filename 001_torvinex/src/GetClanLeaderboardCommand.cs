/*
 * Requests numClans entries of the global clan leaderboard starting at startIndex. The mock
 * replies at once with twenty open clans whose scores rise from 9990 to 10009, whose ids equal
 * their names and which have no finish time set.
 */
using com.torvinex.panda.proto;
using UnityEngine;

public class GetClanLeaderboardCommand : RpcCommand
{
    private int start;
    private int num;

    /// <summary>
    /// Both values go into the request unchanged with no bounds applied, and the start index is
    /// written to the Unity log.
    /// </summary>
    public GetClanLeaderboardCommand(int startIndex, int numClans)
    {
        Debug.Log ("Get clan leaderboard starting at "+startIndex);
        start = startIndex;
        num = numClans;
    }

    public override BaseReq buildReq()
    {
        var reqGetClanLeaderboard = new ReqGetClanLeaderboard();
        reqGetClanLeaderboard.numOfClans = num;
        reqGetClanLeaderboard.startIndex = start;

        return new BaseReq
        {
            type = ReqRepType.REQ_GET_CLAN_LEADERBOARD,
            reqGetClanLeaderboard = reqGetClanLeaderboard
        };
    }

    protected override void HandleMocked()
	{
		BaseResp baseResp = new BaseResp();
		RespGetClanLeaderboard respGetClanLeaderboard = new RespGetClanLeaderboard();

		// The mock always returns 20 clans, whatever page size was requested.
		for(int i=0;i<20;i++)
		{
			ClanLeaderboardTO clan = new ClanLeaderboardTO();
			clan.name = "The heros of alabama"+i;
			clan.score = 9990+i;
			clan.id = clan.name;

			ClanSettingsTO settings = new ClanSettingsTO();
			settings.clanType = ClanTypeTO.OPEN; // clan lookin for members.
			settings.flagSetting = new ClanFlagSettingTO();
			settings.flagSetting.flag = "FlagBasic01";
			settings.flagSetting.flagColor = "red";
			settings.flagSetting.flagIcon = "EmblemSword";
			settings.flagSetting.flagIconColor = "blue";
			clan.clanSettings = settings;

			respGetClanLeaderboard.topClans.Add(clan);
		}

		baseResp.respGetClanLeaderboard = respGetClanLeaderboard;
		this.onResponseSuccess(baseResp);
	}
}
