/*
 * Requests a page of a clan tournament's leaderboard. The mock waits three seconds inside a
 * coroutine run by the game manager's helper before it calls onResponseSuccess.
 */
using System.Collections;
using com.torvinex.panda.proto;
using UnityEngine;

/*
 * GetClanTournamentLeaderboardCommand lets us request a list of the current
 * top [numOfClans] in the clan tournament [clanTournamentId].
 */
public class GetClanTournamentLeaderboardCommand : RpcCommand {
    
    private string clanTournamentId;

    private int startIndex;

    private int numOfClans;

    public GetClanTournamentLeaderboardCommand (string tournamentId, int start, int clanCount)
    {
        clanTournamentId = tournamentId;
        startIndex = start;
        numOfClans = clanCount;
	}

    public override BaseReq buildReq ()
    {
        var reqGetClanTournamentLeaderboard = new ReqGetClanTournamentLeaderboard();
        reqGetClanTournamentLeaderboard.clanTournamentId = clanTournamentId;
        reqGetClanTournamentLeaderboard.startIndex = startIndex;
        reqGetClanTournamentLeaderboard.numOfClans = numOfClans;

        return new BaseReq
        {
            type = ReqRepType.REQ_GET_CLAN_TOURNAMENT_LEADERBOARD,
            reqGetClanTournamentLeaderboard = reqGetClanTournamentLeaderboard
        };
    }

    /// <summary>
    /// Returns straight away; the reply is delivered later by the coroutine started here.
    /// </summary>
    protected override void HandleMocked ()
    {
        GameManager.instance.GetCoroutineHelper().StartCoroutine(MockDelayed());
    }

    private IEnumerator MockDelayed ()
    {
        yield return new WaitForSeconds (3);
        BaseResp baseResp = new BaseResp ();
        RespGetClanTournamentLeaderboard respGetClanTournamentLeaderboard = new RespGetClanTournamentLeaderboard ();
        // The tournament id is echoed back only when the game config lists at least one clan
        // tournament; otherwise the mocked response leaves it unset.
        if (GameManager.instance.gameConfig.clanTournaments.Count > 0)
        {
            respGetClanTournamentLeaderboard.clanTournamentId = clanTournamentId;
        }

        for (int i = 0; i < 20; i++) {
            ClanLeaderboardTO clan = new ClanLeaderboardTO ();
            clan.name = "Ninja Deluxe " + i;
            // Scores fall with the index, from 9990 for clan 0 down to 9971 for clan 19, so the
            // list comes back in descending order.
            clan.score = 9990 - i;
            clan.id = clan.name;
            // The finishAt offset is 1000 times 10 to a random power in [0, 6), minus 10000, which
            // ranges from -9000 up to just under 999990000.
            clan.finishAt = ServerTime.GetInstance ().GetCurrentTimeLong () + (long)(1000.0f * Mathf.Pow(10f, Random.Range(0f, 6f)) - 10000.0f);

            ClanSettingsTO settings = new ClanSettingsTO ();
            settings.clanType = ClanTypeTO.OPEN; // clan looking for members.
            settings.flagSetting = new ClanFlagSettingTO ();
            settings.flagSetting.flag = "FlagBasic01";
            settings.flagSetting.flagColor = "red";
            settings.flagSetting.flagIcon = "EmblemSword";
            settings.flagSetting.flagIconColor = "blue";
            clan.clanSettings = settings;

            respGetClanTournamentLeaderboard.topClans.Add (clan);
        }

        baseResp.respGetClanTournamentLeaderboard = respGetClanTournamentLeaderboard;
        this.onResponseSuccess (baseResp);
    }
}
