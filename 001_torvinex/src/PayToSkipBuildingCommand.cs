/*
 * Spends premium currency to finish a building under construction and records its state before and
 * after as an audit change. PayToSkipWithChecks runs the requirement check and a confirmation
 * dialog, then creates the command and calls execute. execute goes on only for entities in the
 * under-construction state.
 */
using com.torvinex.panda.proto;

public class PayToSkipBuildingCommand : AuditChangeCommand {
    TileEntity entity;

    public PayToSkipBuildingCommand (TileEntity entity) {
        this.entity = entity;
    }

    public override void execute () {
        // Any other state makes execute do nothing, so base.execute is reached only while the
        // entity is under construction.
        if (entity.State == TileEntityStateType.TileEntityState_Underconstruction) {
            base.execute ();
        }
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        PayToSkipBuildingUpgradeAuditChange payToSkipBuildingAuditChange = new PayToSkipBuildingUpgradeAuditChange();
        UserProfile prof = GameManager.instance.profile;

        StructureTileEntityComponent structureComp = entity.FindComponentType<StructureTileEntityComponent>();
        // Returning here leaves baseAuditChange with no type or payload, and nothing has been
        // spent yet.
        if (structureComp == null) {
            Logger.Error(ErrorCode.GAMELOGIC_ERROR, "Trying to pay to skip a non-building.");
            return;
        }
        // This snapshot is taken before FinishBuildOrUpgrade, so the audit holds the building as
        // it was before paying.
        payToSkipBuildingAuditChange.buildingBeforePay = entity.PopulateToTransferObject(new com.torvinex.panda.proto.BuildingTO());

        int premiumCost = structureComp.GetCostToSkipUpgrade();
        prof.SpendPremiumResourceAmount(premiumCost);

        // Finish the build.
        TileEntity skippedEntity = structureComp.FinishBuildOrUpgrade();

        int xpGainFromBuilding = XPGainConversions.GetXPGainForBuilding(skippedEntity.template as BuildingTemplate, entity.template as BuildingTemplate);
        GameManager.instance.profile.Level.AddXP(xpGainFromBuilding);

        // Analytics stuff
        Analytics.TrackEvent("PayToSkipBuilding", new System.Collections.Generic.Dictionary<string, object>() {
            { "ItemID", skippedEntity.template.id },
            { "Currency", "premium" },
            { "Cost", premiumCost },
            { "Quantity", 1 },
            { "PurchaseCategory", "PayToSkipBuilding"}
        });

        // The after-snapshot comes from skippedEntity, the entity FinishBuildOrUpgrade returned,
        // rather than from entity.
        payToSkipBuildingAuditChange.buildingAfterPay = skippedEntity.PopulateToTransferObject(new com.torvinex.panda.proto.BuildingTO());
        payToSkipBuildingAuditChange.premiumSpend = premiumCost;
        baseAuditChange.payToSkipBuilding = payToSkipBuildingAuditChange;
        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_PAY_TO_SKIP;

        Achievements.TrackEvent("upgradeBuilding", skippedEntity.template.type, skippedEntity.template.level);
    }

    public static void PayToSkipWithChecks (UserProfile userProfile, StructureTileEntityComponent structure, System.Action onSuccess = null) {
        // When the structure is not upgrading, the method returns without showing any dialog.
        if (!structure.IsUpgrading) {
            return;
        }
        // The fourth argument holds the success action. It builds the confirmation text from the
        // cost and the building's local name and opens the diamond dialog. The command is created
        // and executed inside that dialog's callback, and onSuccess runs afterwards if it was
        // supplied.
        RequirementNotMetDialog.TryOperation(() => {
            return RequirementChecker.CanPayToSkipUpgrade(userProfile, structure);
        }, null, null, () => { // On success
            int cost = structure.GetCostToSkipUpgrade();
            string confirm = Lang.GetString("UpgradeBuildingConfirm", new System.Collections.Generic.Dictionary<string, string>() {
                    { "cost", "" + cost },
                    { "building", structure.template.GetLocalName() }
                });
            DiamondConfirmDialog.ShowDiamondDialogForBuildingSkip(cost, () => {
                PayToSkipBuildingCommand payToSkipCommand = new PayToSkipBuildingCommand(structure.GetParent());
                payToSkipCommand.execute();
                if (onSuccess != null) { onSuccess(); }
            }, confirm);
        }, null);
    }
}
