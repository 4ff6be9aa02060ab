/*
 * Switches which variant a troop type uses. It records the troop type and variant id in the audit
 * change, sends an analytics event keyed by the variant id, and only then tells the game profile
 * to finish the switch locally.
 */
using System.Collections.Generic;

using com.torvinex.network;
using com.torvinex.panda.proto;

public class SwitchTroopVariantCommand : AuditChangeCommand
{
    private string troopTypeToChange;
    private string variantIdToChangeTo;
    
    public SwitchTroopVariantCommand(string troopType, string variantId)
    {
        this.troopTypeToChange = troopType;
        this.variantIdToChangeTo = variantId;
    }
    
    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        var audit = new SwitchTroopVariantAuditChange();
        audit.troopType = troopTypeToChange;
        audit.variantId = variantIdToChangeTo;
        baseAuditChange.type = AuditChangeType.AC_SWITCH_TROOP_VARIANT;
        baseAuditChange.switchTroopVariant = audit;
        
        var analytics_event = Analytics.SWITCH_TROOP_VARIATION_EVENT;
        var analytics_params = new Dictionary<string, object>();
        analytics_params.Add(Analytics.ITEM_ID_PARAM, variantIdToChangeTo);
        Analytics.TrackEvent(analytics_event, analytics_params);
        
        // Unlike the building switch, this command updates local state itself, after the audit
        // change is filled.
        GameManager.instance.profile.FinishTroopVariationSwitch(troopTypeToChange, variantIdToChangeTo);
    }
}
