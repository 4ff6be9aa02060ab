/*
 * Requests the player's league room. In mocked mode it waits three seconds on a coroutine, then
 * builds a random room of players around the first configured league.
 */
using System;
using System.Collections;
using UnityEngine;
using com.torvinex.panda.proto;

public class GetLeagueRoomCommand : RpcCommand
{
	public GetLeagueRoomCommand()
	{
	}

	public override BaseReq buildReq()
	{
		var req = new ReqGetLeagueRoom();
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_LEAGUE_ROOM, reqGetLeagueRoom = req };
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
		var resp = new RespGetLeagueRoom();
		// With no leagues configured, the template id stays unset, and every fake player gets that
		// unset value as both contest id and room id.
		if (GameManager.instance.gameConfig.leagues.Count > 0)
		{
			resp.leagueTemplateId = ( GameManager.instance.gameConfig.leagues[0] ).id;
		}
		
		var rand = new System.Random();
		// Next's upper bound is exclusive, so 20 to 49 fake players are made, plus the local
		// player appended afterwards.
		for (int i = 0, l = rand.Next(20, 50); i < l; ++i)
		{
			var player = new PlayerTournamentTO();
			player.clide = "clide" + i;
			player.contestId = resp.leagueTemplateId;
			// Scores are 10 raised to a random power in [0, 5), truncated to 1 to 99999; levels
			// use a power in [0, 2) and so fall in 1 to 99.
			player.score = (int)Math.Pow(10, rand.NextDouble() * 5);
			player.level = (int)Math.Pow(10, rand.NextDouble() * 2);
			player.tournamentRoomId = resp.leagueTemplateId;
			player.username = "user " + i;
			player.clanId = "clan" + i;
			player.clanName = "clan" + i;
			resp.players.Add(player);
		}

		resp.players.Add(GameManager.instance.profile.PopulateToPlayerTournamentTO(null));
		
		baseResp.respGetLeagueRoom = resp;
		onResponseSuccess(baseResp);
	}
}
