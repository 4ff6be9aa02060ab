/*
 * Builds the request that attaches the cinta token, game center id, Google Play id and device
 * token to the user, plus optional device details.
 */
using com.torvinex.panda.proto;

public class AttachDeviceCintaTokenCommand : UserServiceRpcCommand
{
	private string cinta;
	/// <summary>
	/// These three are public and not set by the constructor. Callers assign them before buildReq
	/// runs, and each is copied into the request only when non-null; otherwise that request field
	/// is left untouched.
	/// </summary>
	public string deviceModel;
	public string deviceName;
	public string os;
	private string gcid;
	private string googlePlayId;
	private string deviceToken;

	public AttachDeviceCintaTokenCommand(string cinta, string gcid, string googlePlayId, string deviceToken)
	{
		this.cinta = cinta;
		this.gcid = gcid;
		this.googlePlayId = googlePlayId;
		
		this.deviceToken = deviceToken;
	}
	
	public override BaseReq buildReq()
	{
		ReqAttachDeviceCintaToken attachDeviceCinta = new ReqAttachDeviceCintaToken();
		attachDeviceCinta.deviceCintaToken = cinta;
		attachDeviceCinta.gcid = gcid;
		attachDeviceCinta.googlePlayId = googlePlayId;

		attachDeviceCinta.deviceToken = deviceToken;

		if (deviceModel != null)
			attachDeviceCinta.deviceModel = deviceModel;
		if (deviceName != null)
			attachDeviceCinta.deviceName = deviceName;
		if (os != null)
			attachDeviceCinta.os = os;

		BaseReq baseReq = new BaseReq ();
		baseReq.type = ReqRepType.ATTACH_DEVICE_CINTA_REQ_REP;
		baseReq.reqAttachDeviceCintaToken = attachDeviceCinta;
		return baseReq;
	}
}
