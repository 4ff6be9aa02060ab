using System;
using com.torvinex.network;
using com.torvinex.panda.proto;

/// <summary>
/// Base of every command that goes to the server, and the listener of its reply: the reply's bytes
/// are parsed into a BaseResp (a network error becomes an error BaseResp) and handed to onResponse.
/// </summary>
public abstract class ServerCommand : INetworkResponseListener
{
	/// <summary>
	/// Milliseconds a command waits for its reply; RequestManager sets it from
	/// SocketConfiguration.commandTimeout.
	/// </summary>
	public static int COMMAND_TIMEOUT = 12000;

	public abstract void execute();

	public virtual string getToService()
	{
		return "gameservice";
	}

	public virtual int GetResponseTimeout()
	{
		return COMMAND_TIMEOUT;
	}

	public virtual void onResponse(BaseResp response)
	{
	}

	public void OnResponse(byte[] payload)
	{
		RequestManager requestManager = GameManager.instance.getRequestManager();
		BaseResp response;
		try
		{
			response = requestManager.getExternalizer().Parse<BaseResp>(payload);
		}
		catch (Exception e)
		{
			Logger.ErrorCh("comms", ErrorCode.NETWORK_ERROR, GetType().Name + " got an unreadable reply: " + e.Message);
			onResponse(CreateErrorResponse(NetworkErrorType.bad_message));
			return;
		}
		requestManager.OnRpcBaseResponse(response);
		onResponse(response);
	}

	public void OnNetworkError(NetworkErrorType error)
	{
		onResponse(CreateErrorResponse(error));
	}

	public static BaseResp CreateErrorResponse(NetworkErrorType error)
	{
		BaseResp response = new BaseResp();
		response.status = ReqRepStatus.ERROR;
		response.errorCode = (int)(error == NetworkErrorType.disconnected ? ErrorCode.DISCONNECT : ErrorCode.NETWORK_ERROR);
		response.errorMessage = "Network error: " + error;
		return response;
	}
}
