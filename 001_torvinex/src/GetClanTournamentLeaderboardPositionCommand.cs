/*
 * Asks where the player's own clan stands in a given clan tournament. The mock waits three seconds
 * in a coroutine, then replies with the tournament id, the player's clan id, a fixed score of 1337
 * and position 13.
 */
using System.Collections;
using com.torvinex.panda.proto;
using UnityEngine;

/*
 * GetClanTournamentLeaderBoardPositionCommand lets us request the leader board details
 * about the current player's clan in the specified tournament [clanTournamentId].
 */
public class GetClanTournamentLeaderBoardPositionCommand : RpcCommand{
    /// <summary>
    /// Set once in the constructor and read by both the request and the mock.
    /// </summary>
    private readonly string clanTournamentId;

    public GetClanTournamentLeaderBoardPositionCommand(string tournamentId)
    {
        clanTournamentId = tournamentId;
    }

    public override BaseReq buildReq()
    {
        var reqGetClanTournamentLeaderBoardPosition = new ReqGetClanTournamentLeaderBoardPosition();
        reqGetClanTournamentLeaderBoardPosition.clanTournamentId = clanTournamentId;

        return new BaseReq
        {
            type = ReqRepType.REQ_GET_CLAN_TOURNAMENT_LEADERBOARD_POSITION,
            reqGetClanTournamentLeaderBoardPosition = reqGetClanTournamentLeaderBoardPosition
        };
    }

    protected override void HandleMocked()
    {
        // Returns at once; the delayed coroutine delivers the reply.
        GameManager.instance.GetCoroutineHelper().StartCoroutine(MockDelayed());
    }

    private IEnumerator MockDelayed()
    {
        yield return new WaitForSeconds(3);
        BaseResp baseResp = new BaseResp();
        RespGetClanTournamentLeaderBoardPosition respGetClanTournamentLeaderBoardPosition = new RespGetClanTournamentLeaderBoardPosition();
        Clan clan = GameManager.instance.profile.GetClan();
        respGetClanTournamentLeaderBoardPosition.clanTournamentId = clanTournamentId;
        // A player with no clan gets an empty clan id rather than null.
        respGetClanTournamentLeaderBoardPosition.currentPlayerClanId = clan != null ? clan.GetId() : string.Empty;
        respGetClanTournamentLeaderBoardPosition.currentPlayerClanScore = 1337;
        respGetClanTournamentLeaderBoardPosition.currentPlayerClanPosition = 13;

        baseResp.respGetClanTournamentLeaderBoardPosition = respGetClanTournamentLeaderBoardPosition;
        this.onResponseSuccess(baseResp);
    }
}
