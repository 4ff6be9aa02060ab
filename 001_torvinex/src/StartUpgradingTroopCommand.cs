/*
 * Starts an upgrade of either a troop type or a troop variation, chosen by which constructor was
 * used. Execution reads the two resource balances, spends the upgrade cost for the chosen kind,
 * and sends the matching analytics event. It then fills the audit change with the building id, the
 * profile's full resource list after spending, the target type and the upgrade kind. One profile
 * object supplies the balances, takes the spend and produces the resource list, so these steps
 * must stay in this order.
 */
using System;
using System.Collections.Generic;
using com.torvinex.network;
using com.torvinex.panda.proto;

public class StartUpgradingTroopCommand : AuditChangeCommand
{
    private UserProfile profile;
    private string targetId;
    private int buildingId;
    
    /// <summary>
    /// Set only by the constructors, which decide which of the fields below are filled; the other
    /// group stays null.
    /// </summary>
    private UpgradeType upgradeType;
    
    // used when upgradeType == TROOP
    private TroopTemplate troopTemplate;
    private TroopTemplate troopTemplateNext;
    
    // used when upgradeType == VARIATION
    private EntityVariationTemplateWrapper variationNext;

    // Upgrading a Troop
    public StartUpgradingTroopCommand(int buildingId, UserProfile profile, TroopTemplate template, TroopTemplate nextTemplate)
    {
        // The target is the current template's type, while the cost is later taken from
        // nextTemplate, so both templates are required.
        this.targetId = template.type;
        this.buildingId = buildingId;
        this.profile = profile;
        this.troopTemplate = template;
        this.troopTemplateNext = nextTemplate;
        upgradeType = UpgradeType.TROOP;
    }
    
    // Upgrading a Troop Variation
    public StartUpgradingTroopCommand(int buildingId, UserProfile profile, EntityVariationTemplateWrapper variation)
    {
        this.buildingId = buildingId;
        this.profile = profile;
        this.targetId = variation.type;
        upgradeType = UpgradeType.VARIATION;
        // Only variationNext is set here, and troopTemplate and troopTemplateNext stay null. The
        // TROOP branch, which reads them, is not taken for this instance.
        variationNext = variation;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        // The balances are captured before spending, so analytics reports the amounts the player
        // had when the upgrade was started.
        int liquidCount = profile.GetResource(ResourceTypes.Liquid);
        int solidCount = profile.GetResource(ResourceTypes.Solid);

        switch (upgradeType) 
        {
            case UpgradeType.TROOP:
                var costTroop = troopTemplateNext.upgradeCost;
                profile.SpendResource(costTroop);

                var analyticsEventForTroopUpgradeStarted = Analytics.UPGRADE_TROOP_EVENT;
                var analyticsTroopParams = new Dictionary<string, object> 
                {
                    { Analytics.ITEM_ID_PARAM,  troopTemplate.id },
                    { Analytics.CURRENCY_PARAM, costTroop.resource.ToString().ToLower() },
                    { Analytics.COST_PARAM, costTroop.amount },
                    { Analytics.QUANTITY_PARAM, 1 },
                    { Analytics.PURCHASE_CATEGORY_PARAM, Analytics.UPGRADE_TROOP_EVENT },
                    { "ige_essence_balance", liquidCount },
                    { "ige_jade_balance", solidCount },
                };

                Analytics.TrackEvent(analyticsEventForTroopUpgradeStarted, analyticsTroopParams);
            break;
            
            case UpgradeType.VARIATION:
                // The variation stores its price and its resource as separate fields, with the
                // resource as a string, so a Cost is built from them before spending.
                var resource = ResourceTypesUtil.ResourceFromString(variationNext.upgradeResource);
                var costVar = new Cost(variationNext.upgradePrice, resource);
                profile.SpendResource(costVar);

                var analyticsEventForTroopVariationUpgradeStarted = Analytics.UPGRADE_TROOP_VARIATION_EVENT;
                var analyticsTroopVariationParams = new Dictionary<string, object>
                {
                    { Analytics.ITEM_ID_PARAM, variationNext.id },
                    { Analytics.CURRENCY_PARAM, costVar.resource.ToString().ToLower() },
                    { Analytics.COST_PARAM, costVar.amount },
                    { Analytics.QUANTITY_PARAM, 1 },
                    { Analytics.PURCHASE_CATEGORY_PARAM, Analytics.UPGRADE_TROOP_VARIATION_EVENT },
                    { "ige_essence_balance", liquidCount },
                    { "ige_jade_balance", solidCount },
                };

                Analytics.TrackEvent(analyticsEventForTroopVariationUpgradeStarted, analyticsTroopVariationParams);
            break;
            
            // Any other kind spends nothing and sends no analytics, yet the audit change below is
            // still filled in.
            default:
                UnityEngine.Debug.Log("No implementation for starting "+upgradeType+" upgrade.");
            break;
        }
        
        var startUpgradingTroopAuditChange = new StartUpgradingTroopAuditChange();
        startUpgradingTroopAuditChange.productionBuildingId = buildingId;
        // toProfileTO is called after the spend above, so the server receives the balances as they
        // stand after the upgrade cost.
        startUpgradingTroopAuditChange.resourceAfterUpgrade.AddRange(profile.toProfileTO().resources);
        startUpgradingTroopAuditChange.targetRefType = targetId;
        startUpgradingTroopAuditChange.upgradeType = upgradeType;
        
        baseAuditChange.type = AuditChangeType.AC_START_UPGRADING_TROOP;
        baseAuditChange.startUpgradingTroop = startUpgradingTroopAuditChange;
    }
}
