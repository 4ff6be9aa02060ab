/*
 * Wraps a game center id, device token, device cinta and display name into an attach request for
 * the user service.
 */
using com.torvinex.panda.proto;

public class AttachGameCenterCommand : UserServiceRpcCommand
{
	private string gcid;
	private string deviceToken;
	private string deviceCinta;
	private string name;
	
	public AttachGameCenterCommand(string gcid, string deviceToken, string deviceCinta, string name)
	{
		this.gcid = gcid;
		this.deviceToken = deviceToken;
		this.deviceCinta = deviceCinta;
		this.name = name;

	}
	
	public override BaseReq buildReq()
	{
		ReqAttachGameCenter attachGameCenter = new ReqAttachGameCenter();
		attachGameCenter.gcid = gcid;
		attachGameCenter.deviceToken = deviceToken;
		attachGameCenter.deviceCinta = deviceCinta;
		// The name given to the constructor is sent in the request's fullname field.
		attachGameCenter.fullname = name;

		BaseReq baseReq = new BaseReq ();
		baseReq.type = ReqRepType.ATTACH_GAMECENTER_REQ_REP;
		baseReq.reqAttachGameCenter = attachGameCenter;
		return baseReq;
	}
}
