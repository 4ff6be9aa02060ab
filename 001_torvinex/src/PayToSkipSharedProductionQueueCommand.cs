/*
 * Spends one premium amount to skip production across several buildings at once. It logs each
 * entry, tracks analytics and copies the whole skip list into a single shared audit change. Unlike
 * the single-queue skip, the analytics event carries no item id.
 */
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.panda.proto;

public class PayToSkipSharedProductionQueueCommand : AuditChangeCommand {
    List<PayToSkipProduction> skipList;
    int premiumCost;

    public PayToSkipSharedProductionQueueCommand(List<PayToSkipProduction> skipList, int premiumCost) {
        this.skipList = skipList;
        this.premiumCost = premiumCost;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        // One premiumCost covers every entry in skipList, and an empty list still spends it.
        GameManager.instance.profile.SpendPremiumResourceAmount(premiumCost);
        Logger.InfoCh("audit", "Shared troop skiping: ");
        // skipList must be non-null, because both this loop and AddRange dereference it.
        foreach(PayToSkipProduction change in skipList) {
            Logger.InfoCh("audit", " timeToSkip: " + change.timeToSkip + "  productionBuildingId: " + change.productionBuildingId );
        }
        Logger.InfoCh("audit", "Shared troop skip premiumCost: " + premiumCost);

        string purchaseCategory = "PayToSkipSharedProductionQueue";
        Analytics.TrackEvent("PayToSkipSharedProductionQueue", new System.Collections.Generic.Dictionary<string, object>() {
            { "Currency", "premium" },
            { "Cost", premiumCost },
            { "Quantity", 1 },
            { "PurchaseCategory", purchaseCategory }
        });

        PayToSkipSharedProductionQueueAuditChange productionSkipChange = new PayToSkipSharedProductionQueueAuditChange();
        productionSkipChange.productionBuildings.AddRange(skipList);
        productionSkipChange.premiumSpend = premiumCost;

        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_PAY_TO_SKIP_SHARED_PRODUCTION_QUEUE;
        baseAuditChange.payToSkipSharedProductionQueue = productionSkipChange;
    }
}
