/*
 * Wraps a Facebook id and email into a request tagged ATTACH_FACEBOOK_REQ_REP for the user
 * service.
 */
using com.torvinex.panda.proto;

public class AttachFacebookCommand : UserServiceRpcCommand
{
	private string facebookId;
	private string email;

	public AttachFacebookCommand(string facebookId, string accessToken, string email)
	{
		this.facebookId = facebookId;
		this.email = email;
	}
	
	/// <summary>
	/// Each call creates fresh request objects, so calling it twice gives two independent requests.
	/// </summary>
	public override BaseReq buildReq()
	{
		ReqAttachFacebook attachFacebook = new ReqAttachFacebook();
		attachFacebook.facebookId = facebookId;
		attachFacebook.email = email;

		BaseReq baseReq = new BaseReq();
		baseReq.type = ReqRepType.ATTACH_FACEBOOK_REQ_REP;
		baseReq.reqAttachFacebook = attachFacebook;
		return baseReq;
	}
}
