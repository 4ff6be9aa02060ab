/// <summary>
/// RPC command handled by the server's user service (logins and identity).
/// </summary>
public abstract class UserServiceRpcCommand : RpcCommand
{
	public override string getToService()
	{
		return "userservice";
	}
}
