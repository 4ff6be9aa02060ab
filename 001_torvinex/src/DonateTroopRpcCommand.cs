/*
 * Sends a donate-troop request naming the requester, the troop template and, when given, a
 * variation. Unlike DonateTroopCommand, it changes no local state and has no response handling of
 * its own.
 */
using com.torvinex.panda.proto;

public class DonateTroopRpcCommand : RpcCommand 
{
	private FeedTroopRequestItem troopRequest;
	private TroopTemplate troopTemplate;
	private EntityVariationTemplateWrapper variationTemplate;
	
	public DonateTroopRpcCommand(FeedTroopRequestItem troopRequest, 
	                          TroopTemplate troopTemplate,
	                          EntityVariationTemplateWrapper variationTemplate)
	{
		this.troopRequest = troopRequest;
		this.troopTemplate = troopTemplate;
		this.variationTemplate = variationTemplate;
	}

	public override BaseReq buildReq()
	{
		ReqDonateTroop reqDonateTroop = new ReqDonateTroop();
		reqDonateTroop.requesterClide = troopRequest.RequesterClide;
		reqDonateTroop.troopRefID = troopTemplate.id;
		// The variation field is left unset rather than set to null when no variation is given.
		if (variationTemplate != null)
		{
			reqDonateTroop.variationRefId = variationTemplate.id;
		}
		
		return new BaseReq
		{
			type = ReqRepType.REQ_DONATE_TROOP,
			reqDonateTroop = reqDonateTroop
		};
	}
}
