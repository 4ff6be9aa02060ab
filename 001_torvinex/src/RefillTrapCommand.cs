/*
 * Pays to refill a trap's charges and records the charges before and after as an audit change. The
 * purchase is tracked in analytics first.
 */
using com.torvinex.panda.proto;

public class RefillTrapCommand : AuditChangeCommand {
    TileEntity entity;
    UserProfile profile;

    public RefillTrapCommand (UserProfile profile, TileEntity entity) {
        this.entity = entity;
        this.profile = profile;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        EntityVariationTemplateWrapper trapVarTemplate = entity.Variation;
        string trapVarRefId = string.Empty;
        // With no variation, the analytics event carries an empty variation_param.
        if (trapVarTemplate != null) {
            trapVarRefId = trapVarTemplate.id;
        }
        Cost refillCost = entity.GetCostToRefillTrap();
        Analytics.TrackEvent("BuildingStarted", new System.Collections.Generic.Dictionary<string, object>() {
            { "ItemID", entity.template.id },
            { "Currency", refillCost.resource.ToString().ToLower() },
            { "Cost", refillCost.amount },
            { "Quantity", 1 },
            { "variation_param", trapVarRefId },
            { "PurchaseCategory", "RefillTrap"}
        });
        RefillTrapAuditChange audit = new RefillTrapAuditChange();
        audit.trapId = entity.GetId();
        audit.trapRefId = entity.template.id;
        // Charges are read on both sides of PayToRefillTrap and RefillTrap, so the audit shows the
        // change those calls made.
        audit.trapChargesRemainingBefore = entity.trapChargesAvailable;

        profile.PayToRefillTrap(entity);
        entity.RefillTrap();

        audit.trapChargesRemainingAfter = entity.trapChargesAvailable;
        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_REFILL_TRAP;
        baseAuditChange.refillTrap = audit;
    }
}
