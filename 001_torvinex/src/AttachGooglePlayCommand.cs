/*
 * Wraps a Google Play id, device token, device cinta and display name into an attach request for
 * the user service.
 */
using com.torvinex.panda.proto;

public class AttachGooglePlayCommand : UserServiceRpcCommand
{
	private string googlePlayId;
	private string deviceToken;
	private string deviceCinta;
	private string name;
	
	public AttachGooglePlayCommand(string googlePlayId, string deviceToken, string deviceCinta, string name)
	{
		this.googlePlayId = googlePlayId;
		this.deviceToken = deviceToken;
		this.deviceCinta = deviceCinta;
		this.name = name;
	}
	
	public override BaseReq buildReq()
	{
		ReqAttachGooglePlay attachGooglePlay = new ReqAttachGooglePlay();
		// The Google Play id is sent as googlePlayUserId, and the name below is sent as fullname.
		attachGooglePlay.googlePlayUserId = googlePlayId;
		attachGooglePlay.deviceToken = deviceToken;
		attachGooglePlay.deviceCinta = deviceCinta;
		attachGooglePlay.fullname = name;

		BaseReq baseReq = new BaseReq();
		baseReq.type = ReqRepType.ATTACH_GOOGLEPLAY_REQ_REP;
		baseReq.reqAttachGooglePlay = attachGooglePlay;
		return baseReq;
		
	}
}
