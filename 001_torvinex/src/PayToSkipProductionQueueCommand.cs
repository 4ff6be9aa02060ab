/*
 * Spends premium currency to skip part of one production building's queue and records it as an
 * audit change. The constructor captures the building id, time to skip, cost and tracking item id.
 * executeAndPopulateAuditForRemote spends the cost, logs it, tracks analytics and fills the audit.
 */
using UnityEngine;
using com.torvinex.panda.proto;

public class PayToSkipProductionQueueCommand : AuditChangeCommand {
    int buildingId;
    int premiumCost;
    int timeToSkip;
    string trackingItemId;

    public PayToSkipProductionQueueCommand (ProductionComponent component, int timeToSkip, int premiumCost, string itemId) {
        // Only the parent's id is kept, not the component itself.
        this.buildingId = component.parent.GetId();
        this.timeToSkip = timeToSkip;
        this.premiumCost = premiumCost;
        this.trackingItemId = itemId;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        // The cost is spent as given; nothing here checks it against timeToSkip.
        GameManager.instance.profile.SpendPremiumResourceAmount(premiumCost);
        Debug.Log("Pay to skip troop: buildingId = " + buildingId + " timeToSkip = " + timeToSkip + " itemId = " + trackingItemId);

        string purchaseCategory = "PayToSkipProductionQueue";
        Analytics.TrackEvent("PayToSkipProductionQueue", new System.Collections.Generic.Dictionary<string, object>() {
            { "ItemID", trackingItemId },
            { "Currency", "premium" },
            { "Cost", premiumCost },
            { "Quantity", 1 },
            { "PurchaseCategory", purchaseCategory }
        });

        PayToSkipProductionQueueAuditChange productionSkipChange = new PayToSkipProductionQueueAuditChange();
        productionSkipChange.productionBuildingId = buildingId;
        productionSkipChange.premiumSpend = premiumCost;
        productionSkipChange.timeToSkip = timeToSkip;

        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_PAY_TO_SKIP_PRODUCTION_QUEUE;
        baseAuditChange.payToSkipProductionQueue = productionSkipChange;
    }
}
