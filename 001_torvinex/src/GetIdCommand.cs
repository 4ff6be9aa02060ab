/*
 * Looks up an identity on the user service by a key, and each subclass fixes what kind of key it
 * is through GetLookupType. buildReq copies the key, the cinta value and the lookup type into one
 * request, so the subclasses differ only in the type they return.
 */
using com.torvinex.panda.proto;

public abstract class GetIdCommand : UserServiceRpcCommand 
{
	private string key;
	/// <summary>
	/// Of the subclasses below, only the device-token one assigns cinta; the others send it unset.
	/// </summary>
	protected string cinta;
	
	public GetIdCommand(string key)
	{
		this.key = key;
	}
	
	public override BaseReq buildReq()
	{
		var req = new ReqGetIdentity();
		req.key = key;
		req.cinta = cinta;
		// GetLookupType is called on every build, so the type sent is whatever the concrete
		// subclass returns.
		req.type = GetLookupType();
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_IDENTITY, reqGetIdentity = req };
		return baseReq;
	}
	
	protected abstract LookupKeyType GetLookupType();
}

public class GetIdByFacebookCommand : GetIdCommand 
{
	public GetIdByFacebookCommand(string facebookId) : base(facebookId)
	{
	}
	
	protected override LookupKeyType GetLookupType()
	{
		return LookupKeyType.FACEBOOK;
	}
}

public class GetIdByUsernameCommand : GetIdCommand 
{
	public GetIdByUsernameCommand(string gcid) : base(gcid)
	{
	}
	
	protected override LookupKeyType GetLookupType()
	{
		return LookupKeyType.USERNAME;
	}
}

public class GetIdByGameCenterCommand : GetIdCommand 
{
	public GetIdByGameCenterCommand(string gcid) : base(gcid)
	{
	}
	
	protected override LookupKeyType GetLookupType()
	{
		return LookupKeyType.GAME_CENTER;
	}
}

public class GetIdByGooglePlayCommand : GetIdCommand 
{
	public GetIdByGooglePlayCommand(string googlePlayId) : base(googlePlayId)
	{
	}
	
	protected override LookupKeyType GetLookupType()
	{
		return LookupKeyType.GOOGLE_PLAY;
	}
}

public class GetIdByDeviceTokenCommand : GetIdCommand 
{
	public GetIdByDeviceTokenCommand(string token, string cinta) : base(token)
	{
		this.cinta = cinta;
	}

	protected override LookupKeyType GetLookupType()
	{
		return LookupKeyType.DEVICE;
	}
}
