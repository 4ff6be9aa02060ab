/*
 * Fetches the world of a named node and hands the result to a callback as a Village, or null when
 * the village is absent or the request fails. The base handlers run after the callback in both
 * success and error cases.
 */
using com.torvinex.panda.proto;

public class GetVillageCommand : RpcCommand
{
	
	private string villageId;
	private VillageCallback completeCallback;
	
	public GetVillageCommand(string villageName, VillageCallback callback)
	{
		villageId = villageName;
		completeCallback = callback;
	}
	
	public override BaseReq buildReq()
	{
		var baseReq = new BaseReq();
		baseReq.type = ReqRepType.REQ_GET_NODE_WORLD;
		baseReq.reqGetNodeWorld = new ReqGetNodeWorld();
		baseReq.reqGetNodeWorld.nodeName = villageId;
		return baseReq;
	}
	
	protected override void onResponseSuccess(com.torvinex.panda.proto.BaseResp response)
	{
		
		RespGetNodeWorld villageResponse = response.respGetNodeWorld;
		// If the response carries no node-world part at all, the callback is never invoked; only
		// the base handler runs.
		if (villageResponse != null)
		{
			Village villageNode = null;
			if (villageResponse.village != null)
			{
				villageNode = new Village(villageResponse.village);
			} 
			else
			{
				// A response without a village is logged and still reported to the callback, with
				// null.
				Logger.ErrorCh("world", ErrorCode.ASSET_ERROR, "Village id " + villageId + " does not exist");
			}
			
			if (completeCallback != null)
			{
				completeCallback.Invoke(villageNode);
			}
		}
		
		base.onResponseSuccess(response);
	}
	
	protected override void onResponseError(BaseResp response)
	{
		Logger.ErrorCh("world", ErrorCode.ASSET_ERROR, "Error fetching village id " + villageId);
		
		if (completeCallback != null)
		{
			// Failure is reported to the callback as null, the same value as a missing village, so
			// callers cannot tell the two apart.
			completeCallback.Invoke(null);
		}
		
		base.onResponseError(response);
	}
}
