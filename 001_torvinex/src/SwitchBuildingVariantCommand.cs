/*
 * Switches a building to another variant. It records the entity id and variant id in the audit
 * change, sends an analytics event with both, and invalidates notifications. A null variant
 * template results in a null variant id being sent.
 */
using System.Collections.Generic;
using com.torvinex.network;
using com.torvinex.panda.proto;
public class SwitchBuildingVariantCommand : AuditChangeCommand
{
    private TileEntity entity;
    private EntityVariationTemplateWrapper variantTemplate;

    public SwitchBuildingVariantCommand(TileEntity entity, EntityVariationTemplateWrapper variantTemplate)
    {
        this.entity = entity;
        this.variantTemplate = variantTemplate;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        var audit = new SwitchBuildingVariantAuditChange();
        audit.buildingId = entity.GetId();
        audit.variantId = variantTemplate != null ? variantTemplate.id : null;

        baseAuditChange.type = AuditChangeType.AC_SWITCH_PRODUCTION_BUILDING_VARIANT;
        baseAuditChange.switchBuildingVariant = audit;
        
        // The event name is a string literal here, whereas the troop switch uses
        // Analytics.SWITCH_TROOP_VARIATION_EVENT.
        var analytics_event = "SwitchTroopVariation";
        var analytics_params = new Dictionary<string, object>();
        analytics_params.Add(Analytics.ITEM_ID_PARAM, audit.buildingId);
        analytics_params.Add("variation_param", audit.variantId);
        Analytics.TrackEvent(analytics_event, analytics_params);
        
        // Notifications are invalidated once the audit and analytics are done; this command does
        // not change the building itself.
        Notifications.Invalidate();
    }
}
