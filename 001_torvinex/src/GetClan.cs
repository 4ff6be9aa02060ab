/*
 * Fetches a clan by id. In mocked mode, and through the static helpers, it builds a fixed fake
 * clan with ten members, which GenerateFakeClan turns into a Clan model through InitFromTO.
 */
using com.torvinex.panda.proto;
using System.Collections.Generic;
using UnityEngine;

public class GetClan : RpcCommand {
	public string clanId;

	public GetClan(string clanId)
    {
        this.clanId = clanId;
    }

	protected override void HandleMocked()
	{
		BaseResp baseResp = new BaseResp();
		baseResp.respGetClan = GenerateFakeClanTO();
		this.onResponseSuccess(baseResp);
	}

    public override BaseReq buildReq()
    {
        var reqGetClan = new ReqGetClan();
		reqGetClan.clanId = clanId;

		return new BaseReq
		{
			type = ReqRepType.REQ_GET_CLAN,
			reqGetClan = reqGetClan
		};
    }

	public static RespGetClan GenerateFakeClanTO()
	{
		RespGetClan RespGetClan = new RespGetClan();
		ClanTO clanTO = new ClanTO();
		RespGetClan.clan = clanTO;
		List<ClanMemberTO> clanMembers = new List<ClanMemberTO>();

		// Clan
		clanTO.name = "Fake Clan";
		clanTO.trophies = 1000;
		clanTO.level = 3;
		clanTO.xp = 11;

		// - ClanSettings
		ClanSettingsTO clanSettings = new ClanSettingsTO();
		clanSettings.clanDescription = "Fake Description";
		clanSettings.clanMotD = "A message of the day";
		clanSettings.clanType = ClanTypeTO.OPEN;
		clanSettings.clanWebsite = "www.studio.example";

		// -  ClanFlagSetting
		clanSettings.flagSetting = new ClanFlagSettingTO();
		clanSettings.flagSetting.flag = "FlagBasic01";
		clanSettings.flagSetting.flagColor = "red";
		clanSettings.flagSetting.flagIcon = "EmblemSword";
		clanSettings.flagSetting.flagIconColor = "blue";
		
		clanTO.clanSettings = clanSettings;

		// Members
		clanMembers = new List<ClanMemberTO>();
		for(int i = 0; i < 10; i++)
		{
			ClanMemberTO member = new ClanMemberTO();
			// Each fake member uses the same text, Member 0 to Member 9, as both its name and its
			// clide.
			member.clide = member.name = "Member " + i;
			// Member i gets 100*i trophies and 15*i XP contribution, so member 9 has 900 and 135.
			member.trophies = 100 * i;
			member.xpContribution = 15 * i;

			clanMembers.Add( member );
		}

		RespGetClan.clan.members.AddRange(clanMembers);

		return RespGetClan;
	}

	/// <summary>
	/// Builds a new fake transfer object on every call and passes its member list alongside the
	/// clan, so each returned Clan is built from its own data.
	/// </summary>
	public static Clan GenerateFakeClan()
	{
		Clan clan = new Clan();
		RespGetClan roc = GenerateFakeClanTO();
		clan.InitFromTO( roc.clan, roc.clan.members, null, null, true );

		return clan;
	}
}
