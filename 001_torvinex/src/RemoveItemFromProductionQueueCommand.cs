/*
 * Removes a troop type from a production building's queue and refunds the cost to the profile. The
 * building id and troop type are recorded as an audit change.
 */
using com.torvinex.panda.proto;

public class RemoveItemFromProductionQueueCommand : AuditChangeCommand {
    private string troopType;
    private int buildingId;
    private UserProfile profile;
    private Cost refund;

    public RemoveItemFromProductionQueueCommand(int buildingId, string troopType, UserProfile prof, Cost refundAmount) {
        this.troopType = troopType;
        this.buildingId = buildingId;
        this.profile = prof;
        this.refund = refundAmount;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        // The refund is the amount the caller computed, added as given rather than derived from
        // the queue here.
        this.profile.AddResource(refund);

        RemoveItemFromProductionQueueAuditChange audit = new RemoveItemFromProductionQueueAuditChange();

        audit.troopType = this.troopType;
        audit.productionBuildingId = this.buildingId;

        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_REMOVE_ITEM_FROM_PRODUCTION_QUEUE;
        baseAuditChange.RemoveItemFromProductionQueue = audit;
    }
}
