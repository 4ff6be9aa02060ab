/*
 * Sends a clan search by name. When mocked, it answers at once with two fabricated clans instead
 * of contacting the server.
 */
using System;
using com.torvinex.panda.proto;

public class ClanSearchCommand : RpcCommand
{
	public string clanName;
	
	public ClanSearchCommand(string clanName)
	{
		this.clanName = clanName;
	}
	
	public override BaseReq buildReq()
	{
		ReqSearchClan searchClanReq = new ReqSearchClan();
		searchClanReq.clanname = clanName;
		return new BaseReq
		{
			type = ReqRepType.REQ_SEARCH_CLAN,
			reqSearchClan = searchClanReq
		};
	}
	
	protected override void HandleMocked()
	{
		BaseResp mockResponse = new BaseResp();
		RespSearchClan searchClanResponse = new RespSearchClan();

		// For the name "Wolves" the mock yields "Wolves0" and "Wolves1" with 9990 and 9991
		// trophies. Each gets a random level from 1 to 19, because the int overload of
		// Random.Range excludes its upper bound.
		for (int i = 0; i < 2; i++)
		{
			ClanTO clan = new ClanTO();
			clan.name = clanName + i;
			clan.trophies = 9990 + i;
			clan.level = UnityEngine.Random.Range(1, 20);
			searchClanResponse.clans.Add(clan);
		}

		mockResponse.respSearchClan = searchClanResponse;
		onResponseSuccess(mockResponse);
	}
}
