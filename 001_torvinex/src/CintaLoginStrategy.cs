using com.torvinex.panda.proto;

/// <summary>
/// Device login: the cinta (device token) the server gave this device at an earlier login. A new
/// device has none yet and logs in by its device id alone.
/// </summary>
public class CintaLoginStrategy : LoginStrategy
{
	public override bool isEnabled()
	{
		return true;
	}

	public override bool hasInteractiveLogin()
	{
		return false;
	}

	public override LookupKeyType getLookupKeyType()
	{
		return LookupKeyType.LKP_DEVICE_TOKEN;
	}

	/// <summary>
	/// A device has no name of its own.
	/// </summary>
	public override string getLoggedInName()
	{
		return null;
	}

	public override string getLoggedInKey()
	{
		string cinta = UniqueDevice.GetCinta();
		return string.IsNullOrEmpty(cinta) ? null : cinta;
	}

	public override void addToLoginRequest(ReqAllInOneLogin loginReq)
	{
		loginReq.cinta = getLoggedInKey();
	}
}
