/*
 * Finishes an upgrade of either a troop or a troop variation and fills the matching audit change,
 * using DecideProductKind to classify the product id. Troops send their new level with the change.
 * Variations are upgraded on the profile at once and sent without a level. After execution, a
 * finished variation upgrade also starts a switch of its first owner type to that variation. An id
 * of any other kind only logs a message and leaves the audit change unset.
 */
using com.torvinex.panda.proto;

public class FinishUpgradingTroopCommand : AuditChangeCommand
{
    private string product;

    private int level;

    private int buildingId;
    
    public FinishUpgradingTroopCommand (string troopId, int level, int buildingId)
    {
        this.product = troopId;

        this.level = level;

        this.buildingId = buildingId;
    }

    /// <summary>
    /// This constructor is used for variations. Level keeps its default of 0, which the variation
    /// path never reads.
    /// </summary>
    public FinishUpgradingTroopCommand (string variationId, int buildingId)
    {
        this.product = variationId;

        this.buildingId = buildingId;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        TroopProductionUtils.ProductKind productKind = TroopProductionUtils.DecideProductKind (product);

        switch (productKind) {
            case TroopProductionUtils.ProductKind.Troop:
                FinishUpgradingTroopAuditChange upgradeTroopChange = new FinishUpgradingTroopAuditChange ();
                upgradeTroopChange.newLevel = level;
                upgradeTroopChange.targetRefType = product;
                upgradeTroopChange.productionBuildingId = buildingId;
                upgradeTroopChange.upgradeType = UpgradeType.TROOP;
                baseAuditChange.type = AuditChangeType.FINISH_UPGRADING_TROOP;
                baseAuditChange.finishUpgradeTroop = upgradeTroopChange;    
                break;
            case TroopProductionUtils.ProductKind.Variation:
                // The profile is changed here, before the audit is filled; the troop branch
                // changes no local state in this method.
                GameManager.instance.profile.UpgradeTroopVariation (product);
                FinishUpgradingTroopAuditChange upgradeVariationChange = new FinishUpgradingTroopAuditChange ();
                upgradeVariationChange.targetRefType = product;
                upgradeVariationChange.productionBuildingId = buildingId;
                upgradeVariationChange.upgradeType = UpgradeType.TROOP_VARIATION;
                baseAuditChange.type = AuditChangeType.FINISH_UPGRADING_TROOP;
                baseAuditChange.finishUpgradeTroop = upgradeVariationChange;   
                break; 
            default:
                UnityEngine.Debug.Log ("Cannot decide product type of '" + product +"'.");
                break;
        }
    }

    /// <summary>
    /// Classification is repeated because only the product id is stored. Only the variation case
    /// gets extra work here.
    /// </summary>
    protected override void afterExecute ()
    {
        base.afterExecute ();
        TroopProductionUtils.ProductKind productKind = TroopProductionUtils.DecideProductKind (product);

        switch (productKind) {
        case TroopProductionUtils.ProductKind.Variation:
            EntityVariationTemplateWrapper variationWrapper = GameManager.instance.profile.GetCurrentTroopVariationByType (product);
            if (variationWrapper != null) {
                // With no owner types nothing is switched; otherwise only the owner type at index
                // 0 is switched to the variation's id.
                if (variationWrapper.ownerTypes.Count > 0) {
                    GameManager.instance.profile.StartTroopVariationSwitch (variationWrapper.ownerTypes [0], variationWrapper.id);
                }
            }
            break;
        }
    }
}
