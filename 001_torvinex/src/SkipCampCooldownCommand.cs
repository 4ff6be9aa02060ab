/*
 * Pays to skip a troop camp's cooldown. When both the tile entity and the cost are given, the
 * entity's camp component is told to skip with that cost. The audit change then gets the entity id
 * and the cost as a resource transfer object, and an analytics event reports the purchase. If
 * either the entity or the cost is missing, all of that is skipped: only an error is logged and
 * the audit change is left untouched.
 */
using System.Collections.Generic;

using com.torvinex.panda.proto;
using com.torvinex.network;

public class SkipCampCooldownCommand : AuditChangeCommand
{
    private TileEntity entity;
    private Cost cost;

    public SkipCampCooldownCommand(TileEntity entity, Cost costToSkip)
    {
        this.entity = entity;
        this.cost = costToSkip;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        if (entity != null && cost != null)
        {
            TroopCampComponent comp = entity.FindComponentType<TroopCampComponent>();
            // An entity without a camp component still gets an audit entry and analytics; only the
            // local skip is left out.
            if (comp != null)
            {
                comp.DoSkipCooldown(cost);
            }

            SkipCampCooldownAuditChange skipCampCooldownAuditChange = new SkipCampCooldownAuditChange();
            baseAuditChange.type = AuditChangeType.AC_SKIP_CAMP_COOLDOWN;
            skipCampCooldownAuditChange.buildingId = entity.GetId();
            skipCampCooldownAuditChange.costToSkip = cost.ToResourceTransferObject();
            baseAuditChange.skipCampCooldown = skipCampCooldownAuditChange;

            SendCampCoolDownAnalytics();
        }
        else
        {
            Logger.ErrorCh("audit", ErrorCode.CAMP_COOLDOWN_ERROR, "Error with parameters in skip camp cooldown command");
        }
    }

    private void SendCampCoolDownAnalytics()
    {
        if (cost != null && entity != null)
        {
            Dictionary<string, object> analyticsParams = new Dictionary<string, object>();
            analyticsParams.Add(Analytics.PURCHASE_CATEGORY_PARAM, Analytics.PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT);
            analyticsParams.Add(Analytics.COST_PARAM, cost.amount);
            analyticsParams.Add(Analytics.CURRENCY_PARAM, cost.resource);
            analyticsParams.Add(Analytics.ITEM_ID_PARAM, entity.template.id);
            
            Analytics.TrackEvent(Analytics.PAY_TO_SKIP_BUILDING_RECHARGE, analyticsParams);
        }
    }
}
