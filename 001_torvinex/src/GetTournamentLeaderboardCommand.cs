/*
 * Requests one page of a tournament leaderboard for the contest in the helper's template. In
 * mocked mode it waits three seconds on a coroutine, then makes exactly numPlayers entries with
 * falling scores and appends the local player.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class GetTournamentLeaderboardCommand : RpcCommand
{
	private PersonalTournamentContestHelper helper;

    private int startIndex;
    private int numPlayers;

	public GetTournamentLeaderboardCommand(PersonalTournamentContestHelper helper, int startIndex, int numPlayers)
	{
		this.helper = helper;
        this.startIndex = startIndex;
        this.numPlayers = numPlayers;
	}

	public override BaseReq buildReq()
	{
		var req = new ReqGetTournamentLeaderboard();
		req.numOfPlayers = numPlayers;
		req.startIndex = startIndex;
		req.contestId = helper.template.id;
        var baseReq = new BaseReq { type = ReqRepType.REQ_GET_TOURNAMENT_LEADERBOARD, reqGetTournamentLeaderboard = req };
        return baseReq;
	}
	
	protected override void HandleMocked ()
	{
		GameManager.instance.GetCoroutineHelper().StartCoroutine(MockDelayed());
	}
	
	private IEnumerator MockDelayed()
	{
		yield return new WaitForSeconds(3f);
		
		var baseResp = new BaseResp();
		var resp = new RespGetTournamentLeaderboard();

		var enrollment = ActiveContest.GetActiveEnrollment() as ActivePersonalContest;

		// With a null helper, the mock returns an empty player list, without the local player
		// either.
		if (helper != null)
		{
			// Seeding with startIndex makes the same page produce the same levels, room suffix and
			// clan data on every call.
			System.Random rand = new System.Random(startIndex);
			
			// Reuses the active personal enrollment's room id when there is one; otherwise a fake
			// room id with a seeded suffix is made.
			string roomId = enrollment != null ?enrollment.roomId : "roomid" + rand.Next(50);
			
            for (int i = 0, l = numPlayers; i < l; ++i)
            {
                var player = new PlayerTournamentTO();
                player.clide = "clide" + i;
                player.contestId = helper.template.id;
                // Score falls with overall rank startIndex + i. Rank 0 gives 10^6 = 1000000 and
                // rank 100 gives 10^4.27, about 18620, so entries come out descending within and
                // across pages.
                player.score = (int)Math.Pow(10, (6.0f - (startIndex + i)*0.0173f));
                player.level = (int)Math.Pow(10, rand.NextDouble() * 2);
                player.tournamentRoomId = roomId;
                player.username = GetTournamentRoomCommand.RANDOM_NAMES[i];
                player.clanId = "clan" + rand.Next(50);
                // Each clan name is the first or second word of a random entry, so every entry in
                // RANDOM_NAMES must contain a space.
                player.clanName = GetTournamentRoomCommand.RANDOM_NAMES[rand.Next(0, GetTournamentRoomCommand.RANDOM_NAMES.Length)].Split(' ')[rand.Next(0, 2)];
                resp.players.Add(player);
            }

			resp.players.Add(GameManager.instance.profile.PopulateToPlayerTournamentTO(null));
		}

        baseResp.respGetTournamentLeaderboard = resp;
        this.onResponseSuccess(baseResp);
	}
}
