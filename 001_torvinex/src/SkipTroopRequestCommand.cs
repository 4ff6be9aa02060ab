/*
 * Pays premium currency to clear the cooldown on asking for troops. It spends cost.amount of
 * premium, clears the profile's troop request time, records the premium spent in the audit change,
 * and reports the purchase to analytics. No null checks are made, so both the profile and the cost
 * are required.
 */
using System.Collections.Generic;

using com.torvinex.network;
using com.torvinex.panda.proto;

public class SkipTroopRequestCommand : AuditChangeCommand
{
	private UserProfile userProfile;
    private Cost cost;

	public SkipTroopRequestCommand(UserProfile userProfile, Cost cost)
	{
		this.userProfile = userProfile;
        this.cost = cost;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		userProfile.SpendPremiumResourceAmount(cost.amount);
		userProfile.ClearTroopRequestTime();

        var troopRequestAuditChange = new SkipTroopRequestAuditChange();
        troopRequestAuditChange.premiumSpent = cost.amount;

        baseAuditChange.type = AuditChangeType.AC_SKIP_TROOP_REQUEST;
        baseAuditChange.skipTroopRequest = troopRequestAuditChange;
        
        string analyticsEvent = Analytics.PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT;
        Dictionary<string, object> analyticsParams = new Dictionary<string, object>();
        // The item id, currency name and quantity are fixed values; only the cost varies between
        // calls.
        analyticsParams.Add(Analytics.ITEM_ID_PARAM, "AlliancePortal");
        analyticsParams.Add(Analytics.CURRENCY_PARAM, "premium");
        analyticsParams.Add(Analytics.COST_PARAM, cost.amount);
        analyticsParams.Add(Analytics.QUANTITY_PARAM, 1);
        analyticsParams.Add(Analytics.PURCHASE_CATEGORY_PARAM, Analytics.PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT);
        Analytics.TrackEvent(analyticsEvent, analyticsParams);
    }
}
