using System;
using com.torvinex.network;
using com.torvinex.panda.proto;

/// <summary>
/// A request/reply call: buildReq makes the BaseReq, execute sends it through
/// GameManager.sendRpcRequest (or answers it with HandleMocked when comms are mocked), and the
/// reply goes onResponse -> onResponseSuccess / onResponseError -> onSuccess / onError.
/// </summary>
public abstract class RpcCommand : ServerCommand
{
	public delegate void onErrorDelegate(BaseResp response);

	public Action<BaseResp> onSuccess;

	public Action<BaseResp> onError;

	/// <summary>
	/// The last reply (or mocked reply) this command got.
	/// </summary>
	public BaseResp response;

	protected PersistenceSerializer serializer = new PersistenceSerializer();

	private INetworkCall call;

	private bool cancelled;

	public abstract BaseReq buildReq();

	/// <summary>
	/// Name of the analytics timer that measures this call, or null for none.
	/// </summary>
	public virtual string analyticsTimer()
	{
		return null;
	}

	public override void execute()
	{
		cancelled = false;
		if (GameManager.instance.mockedComms)
		{
			HandleMocked();
			return;
		}
		BaseReq req = buildReq();
		string timer = analyticsTimer();
		if (timer != null)
		{
			AnalyticsTimer.Start(timer);
		}
		Logger.DebugCh("comms", "Sending " + GetType().Name + " " + req.type);
		CommsInspectorUtil.RecordResponse(this, null);
		call = GameManager.instance.sendRpcRequest(req, this);
	}

	/// <summary>
	/// RPCs wait for the connection's response timeout (SocketConfiguration.rpcTimeout).
	/// </summary>
	public override int GetResponseTimeout()
	{
		return 0;
	}

	/// <summary>
	/// Answer when comms are mocked; commands without an offline answer report an error.
	/// </summary>
	protected virtual void HandleMocked()
	{
		BaseResp mocked = new BaseResp();
		mocked.status = ReqRepStatus.ERROR;
		mocked.errorCode = (int)ErrorCode.NETWORK_ERROR;
		mocked.errorMessage = GetType().Name + " has no offline answer";
		onResponseError(mocked);
	}

	public override void onResponse(BaseResp response)
	{
		if (cancelled)
		{
			return;
		}
		this.response = response;
		CommsInspectorUtil.RecordResponse(this, response);
		if (response.status == ReqRepStatus.OK)
		{
			onResponseSuccess(response);
		}
		else
		{
			onResponseError(response);
		}
	}

	protected virtual void onResponseSuccess(BaseResp response)
	{
		string timer = analyticsTimer();
		if (timer != null)
		{
			AnalyticsTimer.End(timer);
		}
		if (onSuccess != null)
		{
			onSuccess(response);
		}
	}

	protected virtual void onResponseError(BaseResp response)
	{
		string timer = analyticsTimer();
		if (timer != null)
		{
			AnalyticsTimer.Cancel(timer);
		}
		Logger.WarnCh("comms", GetType().Name + " failed: " + response.status + " code=" + response.errorCode + " " + response.errorMessage);
		if (onError != null)
		{
			onError(response);
		}
	}

	/// <summary>
	/// Neither delegate hears of this call any more.
	/// </summary>
	public void Cancel()
	{
		cancelled = true;
		if (call != null)
		{
			call.Cancel();
		}
	}
}
