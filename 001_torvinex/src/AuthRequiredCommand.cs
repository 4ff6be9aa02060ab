/// <summary>
/// Abstract RpcCommand base that adds only a protected constructor.
/// </summary>
public abstract class AuthRequiredCommand : RpcCommand
{
	protected AuthRequiredCommand()
	{
	}
}
