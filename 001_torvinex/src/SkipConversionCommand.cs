/*
 * Pays to finish a conversion building's current run early. With both the building and the
 * template present, it first reports analytics. It then fills the audit change with the parent
 * entity's id and a skip cost worked out from the seconds remaining, and only after that applies
 * the skip locally with the same cost. The stored template is only checked for null. If either is
 * missing, nothing happens and no error is logged.
 */
using com.torvinex.panda.proto;
using com.torvinex.network;
using System.Collections.Generic;

public class SkipConversionCommand : AuditChangeCommand
{
    private ConversionBuildingComponent building;
    private com.torvinex.panda.proto.ConversionTemplate temp;

    public SkipConversionCommand(ConversionBuildingComponent building, com.torvinex.panda.proto.ConversionTemplate template)
    {
        this.building = building;
        temp = template;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        if (building != null && temp != null)
        {
            // Analytics runs first, so GetCostToSkip and GetClaimAmount are read before
            // DoSkipConversion is called.
            SendSkipConversionAnalytics();
            var skipConversionAuditChange = new SkipConversionAuditChange();
            baseAuditChange.type = AuditChangeType.AC_SKIP_CONVERSIONS;
            var buildingEntity = building.GetParent();
            var buildingId = buildingEntity.GetId();
            skipConversionAuditChange.buildingId = buildingId;
            
            // The cost is derived here from the remaining seconds rather than taken from
            // GetCostToSkip. The same value is both sent to the server and passed to
            // DoSkipConversion.
            var cost = ConversionBuildingAlgorithm.GetCostForTimeToSkip(building.GetSecondsRemaining());
            skipConversionAuditChange.costToSkip = new ResourceTO();
            skipConversionAuditChange.costToSkip.amount = cost.amount;
            skipConversionAuditChange.costToSkip.resourceType = ResourceTypesUtil.ToTransferObject(cost.resource);
            baseAuditChange.SkipConversion = skipConversionAuditChange;
            building.DoSkipConversion(cost);
        }
    }
    
    private void SendSkipConversionAnalytics() 
    {
        Dictionary<string, object> analyticsParams = new Dictionary<string, object>();

        var costToSkip = building.GetCostToSkip();
        if (costToSkip != null) 
        {
            analyticsParams.Add(Analytics.COST_PARAM, costToSkip.amount);
            analyticsParams.Add(Analytics.CURRENCY_PARAM, costToSkip.resource.ToString().ToLower());
        }

        analyticsParams.Add(Analytics.PURCHASE_CATEGORY_PARAM, Analytics.PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT);
        
        var claimAmount = building.GetClaimAmount();
        if (claimAmount != null) 
        {
            analyticsParams.Add(Analytics.QUANTITY_PARAM, claimAmount.amount);
            analyticsParams.Add(Analytics.ITEM_ID_PARAM, claimAmount.resource.ToString());
        }

        Analytics.TrackEvent(Analytics.PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT, analyticsParams);
    }
}
