/*
 * Starts a conversion on a conversion building. It records the parent entity's id in the audit
 * change, starts the conversion locally, then reports cost and output to analytics. With no
 * building, nothing is done and nothing is logged.
 */
using System.Collections.Generic;

using com.torvinex.network;
using com.torvinex.panda.proto;

public class StartConversionCommand : AuditChangeCommand
{
	private ConversionBuildingComponent building;
	
	public StartConversionCommand(ConversionBuildingComponent building)
	{
        this.building = building;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		if (building != null)
		{
			var startConversionAuditChange = new StartConversionAuditChange();
			baseAuditChange.type = AuditChangeType.AC_START_CONVERSION;
			var buildingEntity = building.GetParent();
			var buildingId = buildingEntity.GetId();
			startConversionAuditChange.buildingId = buildingId;
			baseAuditChange.StartConversion = startConversionAuditChange;
			building.DoStartConversion();
			// Analytics follows DoStartConversion, so the cost and claim amount it reads come from
			// the building after that call. Each pair of fields is added only when its value is
			// not null.
			SendStartConvertAnalytics();
		}
	}
	
	private void SendStartConvertAnalytics()
	{
		Dictionary<string, object> analyticsParams = new Dictionary<string, object>();
		
		var costToConvert = building.GetCostToStartConverting();
		if (costToConvert != null)
		{
			analyticsParams.Add(Analytics.COST_PARAM, costToConvert.amount);
			analyticsParams.Add(Analytics.CURRENCY_PARAM, costToConvert.resource);
		}

		analyticsParams.Add(Analytics.PURCHASE_CATEGORY_PARAM, Analytics.PURCHASE_CATEGORY_CONVERT);
		
		var claimAmount = building.GetClaimAmount();
		if (claimAmount != null)
		{
			analyticsParams.Add(Analytics.QUANTITY_PARAM, claimAmount.amount);
			analyticsParams.Add(Analytics.ITEM_ID_PARAM, claimAmount.resource);
		}
		
		Analytics.TrackEvent(Analytics.START_CONVERSION, analyticsParams);
	}
}
