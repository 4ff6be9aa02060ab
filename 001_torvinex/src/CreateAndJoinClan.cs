/*
 * Creates a clan with the given name and optional settings. The request carries the settings as a
 * transfer object, or null when none are given.
 */
using com.torvinex.panda.proto;


public class CreateAndJoinClan : RpcCommand 
{
	public string clanName;
	public Clan CreatedClan;
	public AllianceSettings clanSettings;

	public CreateAndJoinClan(string clanName,AllianceSettings settings = null)
	{
		this.clanName = clanName;
		this.clanSettings = settings;
	}
	
	public override BaseReq buildReq()
	{
		// The creation event is tracked when the request is built, before any server response.
		Analytics.TrackEvent("Clan.Created");
		ClanSettingsTO clanSettingsTo = null;
		// Without settings, the request's clanSettings stays null.
		if(clanSettings!=null) {
			clanSettingsTo = clanSettings.GetTO();
		}
		ReqCreateClan ReqCreateClan = new ReqCreateClan();
		ReqCreateClan.name = clanName;
		ReqCreateClan.clanSettings = clanSettingsTo;
		return new BaseReq
		{
			type = ReqRepType.REQ_CREATE_CLAN,
			reqCreateClan = ReqCreateClan
		};
	}
	
	/// <summary>
	/// Mocked mode builds a success response with a clan of 9 trophies and passes it to
	/// onResponseSuccess. Only after that does it fill CreatedClan locally with the name and
	/// settings.
	/// </summary>
	protected override void HandleMocked()
	{
		RespCreateClan mock = new RespCreateClan();
		mock.clan = new ClanTO();
		mock.clan.name = clanName;
		mock.clan.trophies = 9;
		
		ClanMemberTO member = new ClanMemberTO();
		member.name = "mock";
		member.clide = "mock";
		member.trophies = 9;
		
		response = new BaseResp();
		response.status = ReqRepStatus.SUCCESS;
		response.respCreateClan = mock;
		onResponseSuccess(response);
		
		CreatedClan = new Clan();
		CreatedClan.clanName = clanName;
		CreatedClan.ClanSettings = clanSettings;
	}
}
